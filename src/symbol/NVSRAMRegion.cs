/*
 * Pairs an NVSRAM region id with a variable-length byte array as one length-prefixed XDR record.
 * xdrEncode reserves a length slot, writes the id and then the opaque bytes, and back-fills the
 * length. xdrDecode works out the record's end from that length and reads each field only while
 * bytes remain, then skips to the end. A shorter record therefore leaves later fields at their
 * prior values, and extra bytes in a longer one are passed over.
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
	public class NVSRAMRegion : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public NVSRAMRegion()
		{
			this.regionId = new NVSRAMRegionId();
		}

		public NVSRAMRegion(NVSRAMRegion nvsramr)
		{
			this.regionId = new NVSRAMRegionId();
			// Copies the region id; the byte array is still shared with the source.
			this.regionId = new NVSRAMRegionId(nvsramr.regionId);
			this.regionData = nvsramr.regionData;
		}

		public virtual NVSRAMRegionId getRegionId()
		{
			return this.regionId;
		}

		public virtual void setRegionId(NVSRAMRegionId nvsramri)
		{
			this.regionId = nvsramri;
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
			// The marker from prepareLength is handed back to setLength after the fields, which
			// frames everything written between the two calls.
			int num = xdros.prepareLength();
			this.regionId.xdrEncode(xdros);
			xdros.putVariableOpaque(this.regionData);
			xdros.setLength(num);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.regionId.xdrDecode(xdris);
			}
			// This is checked again after the id, so a record that ends after the id keeps the
			// existing regionData, which is null for a new object.
			if (xdris.getPosition() < num)
			{
				this.regionData = xdris.getVariableOpaque();
			}
			// Skips any bytes past the fields read, leaving the stream at the record's end.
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
		protected NVSRAMRegion(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.readObject(this, A_1);
		}

		private NVSRAMRegionId regionId;

		private byte[] regionData;

		private const long serialVersionUID = 1L;
	}
}
