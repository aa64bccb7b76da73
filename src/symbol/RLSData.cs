/*
 * Groups a device, a channel and loop map index, an RLSCount, a 64-bit baseline time and a valid
 * flag, and serializes them in that fixed order as a length-framed XDR record. Decoding reads each
 * field only while the record still has bytes left, so a shorter record leaves the trailing fields
 * at their current values. Any bytes past the last known field are skipped. The default
 * constructor creates the two nested objects that both codecs dereference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using Class=java.lang.Class;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class RLSData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			// The write order here is the wire order and must match the read sequence in xdrDecode
			// exactly.
			int lengthOffset = xdros.prepareLength();
			device.xdrEncode(xdros);
			xdros.putInt(channel);
			xdros.putInt(loopMapIndex);
			rlsCount.xdrEncode(xdros);
			xdros.putLong(baselineTime);
			xdros.putBoolean(valid);
			xdros.setLength(lengthOffset);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RLSData()
		{
			RLSData rLSData = this;
			
			device = new RLSDevice();
			rlsCount = new RLSCount();
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Record end = the length word plus the position after reading it; every guard below
			// compares against this end.
			int i = xdris.getInt() + xdris.getPosition();
			// Each guard only checks that the record is not used up before this field; e.g. a
			// record ending right after loopMapIndex leaves rlsCount, baselineTime and valid
			// unchanged.
			if (xdris.getPosition() < i)
			{
				device.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i)
			{
				channel = xdris.getInt();
			}
			if (xdris.getPosition() < i)
			{
				loopMapIndex = xdris.getInt();
			}
			if (xdris.getPosition() < i)
			{
				rlsCount.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i)
			{
				baselineTime = xdris.getLong();
			}
			if (xdris.getPosition() < i)
			{
				valid = xdris.getBoolean();
			}
			// Skips fields this class does not read, leaving the stream at the record's end.
			xdris.skip(i - xdris.getPosition());
		}

		// Copies device and rlsCount through their own copy constructors, and the fresh
		// objects made first are discarded.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RLSData(RLSData rlsd)
		{
			RLSData rLSData = this;
			
			device = new RLSDevice();
			rlsCount = new RLSCount();
			device = new RLSDevice(rlsd.device);
			channel = rlsd.channel;
			loopMapIndex = rlsd.loopMapIndex;
			rlsCount = new RLSCount(rlsd.rlsCount);
			baselineTime = rlsd.baselineTime;
			valid = rlsd.valid;
		}

		// Returns the nested object itself, so changes made through it are encoded later.
		public virtual RLSDevice getDevice()
		{
			return device;
		}

		public virtual void setDevice(RLSDevice rlsd)
		{
			device = rlsd;
		}

		public virtual int getChannel()
		{
			return channel;
		}

		public virtual void setChannel(int i)
		{
			channel = i;
		}

		public virtual int getLoopMapIndex()
		{
			return loopMapIndex;
		}

		public virtual void setLoopMapIndex(int i)
		{
			loopMapIndex = i;
		}

		public virtual RLSCount getRlsCount()
		{
			return rlsCount;
		}

		public virtual void setRlsCount(RLSCount rlsc)
		{
			rlsCount = rlsc;
		}

		public virtual long getBaselineTime()
		{
			return baselineTime;
		}

		public virtual void setBaselineTime(long l)
		{
			baselineTime = l;
		}

		public virtual bool getValid()
		{
			return valid;
		}

		public virtual void setValid(bool b)
		{
			
			// Going through an int gives back b unchanged; valid ends up equal to the argument.
			int num = (b ? 1 : 0);
			valid = num != 0;
		}

		public static implicit operator Serializable(RLSData _this)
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
		protected RLSData(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		private RLSDevice device;

		private RLSCount rlsCount;

		private int channel;

		private int loopMapIndex;

		// Written with putLong and read with getLong, so it takes 64 bits on the wire, unlike the
		// two int fields.
		private long baselineTime;

		private bool valid;

		private const long serialVersionUID = 1L;
	}
}
