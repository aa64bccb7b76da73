/*
 * Holds an NVSRAM region id, an integer offset and a byte array as one length-prefixed XDR record.
 * The fields go out in the order id, offset, data. xdrDecode reads them back in that same order,
 * taking each only while the record still has bytes, then skips any remainder. Keeping both
 * methods in one order is what lets a record written by one side be read by the other. The copy
 * constructor copies the id and the offset, but the array stays shared.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	}), SourceFile(null)]
	[Serializable]
	public class NVSRAMUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public NVSRAMUpdateDescriptor()
		{
			this.regionId = new NVSRAMRegionId();
		}

		public NVSRAMUpdateDescriptor(NVSRAMUpdateDescriptor nvsramud)
		{
			this.regionId = new NVSRAMRegionId();
			// Region id is copied; the data array is shared with the source.
			this.regionId = new NVSRAMRegionId(nvsramud.regionId);
			this.offset = nvsramud.offset;
			this.regionData = nvsramud.regionData;
		}

		public virtual NVSRAMRegionId getRegionId()
		{
			return this.regionId;
		}

		public virtual void setRegionId(NVSRAMRegionId nvsramri)
		{
			this.regionId = nvsramri;
		}

		public virtual int getOffset()
		{
			return this.offset;
		}

		public virtual void setOffset(int i)
		{
			this.offset = i;
		}

		public virtual byte[] getRegionData()
		{
			return this.regionData;
		}

		public virtual void setRegionData(byte[] barr)
		{
			this.regionData = barr;
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			this.regionId.xdrEncode(xdros);
			xdros.putInt(this.offset);
			// In XDR, variable-length opaque data is a byte count followed by the bytes, padded to
			// a multiple of four.
			xdros.putVariableOpaque(this.regionData);
			xdros.setLength(num);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// num marks where this record ends, measured from just after its length word.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.regionId.xdrDecode(xdris);
			}
			// Each field is guarded separately, so a record that stops after the id leaves offset
			// and regionData unchanged.
			if (xdris.getPosition() < num)
			{
				this.offset = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.regionData = xdris.getVariableOpaque();
			}
			// Jumps over any trailing bytes so that later data in the stream lines up.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.writeObject(this, A_1);
		}
		
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		
		[HideFromJava]
		protected NVSRAMUpdateDescriptor(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.readObject(this, A_1);
		}

		private NVSRAMRegionId regionId;

		private int offset;

		private byte[] regionData;

		private const long serialVersionUID = 1L;
	}
}
