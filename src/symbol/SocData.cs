/*
 * Bundles a valid flag, a SocDeviceData object and an array of SocPortData into one length-framed
 * XDR record: the flag, the device data, then a port count and each port. Decoding reads each part
 * only while the record has bytes left and checks the port count against the remaining bytes
 * before allocating. Whatever is left of the record is skipped. The default constructor creates
 * the device data object but leaves the port array null, which encodes as a zero count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using java.io;
using java.lang;
using Class=java.lang.Class;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class SocData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			int lengthOffset = xdros.prepareLength();
			xdros.putBoolean(valid);
			socDeviceData.xdrEncode(xdros);
			// A null port array is written as count 0, so it decodes as an empty array rather than
			// null.
			int num = ((socPortData == null) ? 0 : socPortData.Length);
			xdros.putInt(num);
			int i = 0;
			while (i < num)
			{
				socPortData[i].xdrEncode(xdros);
				i++;
            }
			xdros.setLength(lengthOffset);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocData()
		{
			SocData socData = this;
			
			socDeviceData = new SocDeviceData();
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Record end = the length word plus the position after reading it; the guards below
			// stop reading once it is reached.
			int i = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < i)
			{
				valid = xdris.getBoolean();
			}
			if (xdris.getPosition() < i)
			{
				socDeviceData.xdrDecode(xdris);
			}
			// If the record ends before the port section, socPortData keeps its current value,
			// which is null on a fresh object.
			if (xdris.getPosition() < i)
			{
				int num = xdris.getInt();
				// Bounds the count by the bytes left in the record; e.g. with the end at 40 and
				// position 30 after the count, a count of 11 throws and 10 passes.
				if (num < 0 || num > i - xdris.getPosition())
				{
					throw new IllegalArgumentException("invalid array length: " + num);
				}
				socPortData = new SocPortData[num];
				int j = 0;
				while (j < num)
				{
					// Each port object is created first, then filled by its own xdrDecode.
					socPortData[j] = new SocPortData();
					socPortData[j].xdrDecode(xdris);
					j++;
                }
			}
			xdris.skip(i - xdris.getPosition());
		}

		// The device data object is copied; the port array is shared with the source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocData(SocData sd)
		{
			SocData socData = this;
			
			socDeviceData = new SocDeviceData();
			valid = sd.valid;
			socDeviceData = new SocDeviceData(sd.socDeviceData);
			socPortData = sd.socPortData;
		}

		public virtual bool getValid()
		{
			return valid;
		}

		public virtual void setValid(bool b)
		{
			int num = (b ? 1 : 0);
			valid = num != 0;
		}

		public virtual SocDeviceData getSocDeviceData()
		{
			return socDeviceData;
		}

		public virtual void setSocDeviceData(SocDeviceData sdd)
		{
			socDeviceData = sdd;
		}

		// Returns the array itself, so element changes made through it show up in the next
		// xdrEncode.
		public virtual SocPortData[] getSocPortData()
		{
			return socPortData;
		}

		public virtual void setSocPortData(SocPortData[] spdarr)
		{
			socPortData = spdarr;
		}

		public static implicit operator Serializable(SocData _this)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _this;
			return result;
		}

		[HideFromJavaAttribute]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJavaAttribute]
		protected SocData(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		private SocDeviceData socDeviceData;

		private bool valid;

		private SocPortData[] socPortData;

		private const long serialVersionUID = 1L;
	}
}
