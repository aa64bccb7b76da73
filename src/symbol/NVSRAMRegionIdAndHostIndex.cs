/*
 * Carries an NVSRAM region id together with an integer host index as one length-framed XDR record.
 * Encoding reserves a length, writes the id and the index, then back-fills the length. Decoding
 * reads the end offset first and takes each field only while the record has bytes left. A record
 * that stops after the id leaves hostIndex at its existing value, which is zero for a new object.
 * The copy constructor duplicates the id object and copies the index.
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
	public class NVSRAMRegionIdAndHostIndex : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public NVSRAMRegionIdAndHostIndex()
		{
			this.regionId = new NVSRAMRegionId();
		}

		public NVSRAMRegionIdAndHostIndex(NVSRAMRegionIdAndHostIndex nvsramriahi)
		{
			this.regionId = new NVSRAMRegionId();
			// The region id object is copied from the source, not shared.
			this.regionId = new NVSRAMRegionId(nvsramriahi.regionId);
			this.hostIndex = nvsramriahi.hostIndex;
		}

		public virtual NVSRAMRegionId getRegionId()
		{
			return this.regionId;
		}

		public virtual void setRegionId(NVSRAMRegionId nvsramri)
		{
			this.regionId = nvsramri;
		}

		public virtual int getHostIndex()
		{
			return this.hostIndex;
		}

		public virtual void setHostIndex(int i)
		{
			this.hostIndex = i;
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			this.regionId.xdrEncode(xdros);
			xdros.putInt(this.hostIndex);
			xdros.setLength(num);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// For example, a length of 12 read so the position is then 8 gives num 20. After the
			// id and index are read, the position is compared against 20 and the remainder is
			// skipped.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.regionId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.hostIndex = xdris.getInt();
			}
			// Leaves the stream at the record end for whatever the caller reads next, however much
			// of the record was consumed.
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
		protected NVSRAMRegionIdAndHostIndex(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.readObject(this, A_1);
		}

		private NVSRAMRegionId regionId;

		private int hostIndex;

		private const long serialVersionUID = 1L;
	}
}
