/*
 * Describes a write into a region of NVSRAM for one host: a region id, an offset, the bytes to
 * write and a host index. xdrEncode writes these four in order inside a length-prefixed body, with
 * the bytes as an XDR variable-length opaque. xdrDecode reads them back under that length and
 * skips the rest. The region id is a member object decoded in place; the other values are replaced
 * on each decode.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile("HostSpecificNVSRAMUpdateDescriptor.java")]
	public class HostSpecificNVSRAMUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Only the region id is allocated; regionData stays null until it is set or decoded.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostSpecificNVSRAMUpdateDescriptor()
		{
			HostSpecificNVSRAMUpdateDescriptor _ = this;
			regionId = new NVSRAMRegionId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostSpecificNVSRAMUpdateDescriptor(HostSpecificNVSRAMUpdateDescriptor hsnvsramud)
		{
			HostSpecificNVSRAMUpdateDescriptor _ = this;
			regionId = new NVSRAMRegionId();
			// The region id is copied, but regionData is an array reference, so the new descriptor
			// and the source share the same bytes and a change to one shows in the other.
			regionId = new NVSRAMRegionId(hsnvsramud.regionId);
			offset = hsnvsramud.offset;
			regionData = hsnvsramud.regionData;
			hostIndex = hsnvsramud.hostIndex;
		}

        public virtual NVSRAMRegionId getRegionId()
        {
            NVSRAMRegionId nVSRAMRegionId;
            nVSRAMRegionId = this.regionId;
            return nVSRAMRegionId;
        }

		public virtual void setRegionId(NVSRAMRegionId nvsramri)
		{
			NVSRAMRegionId nvsramri2 = nvsramri;
			regionId = nvsramri2;
		}

        public virtual int getOffset()
        {
            int num;
            num = this.offset;
            return num;
        }

		public virtual void setOffset(int i)
		{
			int i2 = i;
			offset = i2;
		}

		public virtual byte[] getRegionData()
		{
			byte[] result = regionData;
			return result;
		}

        // Keeps the caller's array, not a copy; later changes to it show up in the next encode.
        public virtual void setRegionData(byte[] barr)
        {
            regionData = barr;
        }

        public virtual int getHostIndex()
		{
			int result = hostIndex;
			return result;
		}

        public virtual void setHostIndex(int i)
		{
			int i2 = i;
			hostIndex = i2;
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
            int num;
            num = xdros.prepareLength();
            NVSRAMRegionId nVSRAMRegionId;
            nVSRAMRegionId = regionId;
            nVSRAMRegionId.xdrEncode(xdros);
			xdros.putInt(offset);
			xdros.putVariableOpaque(regionData);
			xdros.putInt(hostIndex);
			xdros.setLength(num);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num;
            // For a length of 28 read at position 0, the end is 32, since the length word itself
            // takes 4 bytes.
            num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                regionId.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                this.offset = xdris.getInt();
            }
            if (xdris.getPosition() < num)
            {
                this.regionData = xdris.getVariableOpaque();
            }
            if (xdris.getPosition() < num)
            {
                this.hostIndex = xdris.getInt();
            }
            // Trailing bytes past the last known field are skipped so the stream lines up with the
            // next value.
            xdris.skip(num - xdris.getPosition());
        }

		// Wraps this instance in a java.io.Serializable value for code that expects that type.
		[HideFromJava]
		public static implicit operator java.io.Serializable(HostSpecificNVSRAMUpdateDescriptor _)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _;
			return result;
		}

		// State goes through the IKVM serialization helper; the protected constructor restores it.
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.writeObject(this, _param1);
		}

		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo param0, StreamingContext param1)
		{
			GetObjectData(param0, param1);
		}

		[HideFromJava]
		protected HostSpecificNVSRAMUpdateDescriptor(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.readObject(this, _param1);
		}

		private NVSRAMRegionId regionId;
		private int offset;
		private byte[] regionData;
		private int hostIndex;

		// Java serialization version id, compared with the stored id when reading.
		private const long serialVersionUID = 1L;
	}
}
