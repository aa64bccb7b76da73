/*
 * Records a snapshot failure as a legacy repository volume reference, a snapshot reference and a
 * repository-full flag, convertible to and from XDR and .NET serialization. Encode writes the
 * three in order inside a length-prefixed record. Decode reads them back in place, leaves any
 * field a shorter record lacks at its current value, and then skips unread bytes.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;
using IKVM.Attributes;
using java.io;
using java.lang;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	
	[Implements(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[System.Serializable]
	[SourceFile(null)]
	public class SnapshotFailure:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		public SnapshotFailure()
		{
			{
				repositoryVolume = new LegacyVolRef();
				snapshotVolume = new SnapshotRef();
			}
		}
		
		
		private const long serialVersionUID = 1L;
		
		
		
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int _length = xdros.prepareLength();
			repositoryVolume.xdrEncode(xdros);
			snapshotVolume.xdrEncode(xdros);
			// The flag is written after both references, matching the order xdrDecode reads it.
			xdros.putBoolean(repositoryFull);
			xdros.setLength(_length);
		}
		
		
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// If the prefix read is 12 and the position after it is 4, the end offset is 16.
			// Fields are read while the position is below 16, and anything left before 16 is
			// skipped.
			int _length = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _length)
			{
				repositoryVolume.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _length)
			{
				snapshotVolume.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _length)
			{
				repositoryFull = xdris.getBoolean();
			}
			xdris.skip(_length - xdris.getPosition());
		}
		
		
		// The flag is copied by value. The two references are copied from the source.
		public SnapshotFailure(SnapshotFailure sf)
		{
			{
				repositoryVolume = new LegacyVolRef();
				snapshotVolume = new SnapshotRef();
			}
			repositoryVolume = new LegacyVolRef(sf.repositoryVolume);
			snapshotVolume = new SnapshotRef(sf.snapshotVolume);
			repositoryFull = sf.repositoryFull;
		}
		
		public virtual LegacyVolRef getRepositoryVolume()
		{
			return repositoryVolume;
		}
		
		public virtual void setRepositoryVolume(LegacyVolRef lvr)
		{
			repositoryVolume = lvr;
		}
		
		public virtual SnapshotRef getSnapshotVolume()
		{
			return snapshotVolume;
		}
		
		public virtual void setSnapshotVolume(SnapshotRef sr)
		{
			snapshotVolume = sr;
		}
		
		public virtual bool getRepositoryFull()
		{
			return repositoryFull;
		}
		
		public virtual void setRepositoryFull(bool b)
		{
			// Passes through an int but stores b unchanged.
			int repositoryFull = b?1:0;
			this.repositoryFull = repositoryFull != 0;
		}
		
		
		private LegacyVolRef repositoryVolume;
		private SnapshotRef snapshotVolume;
		// False on a new instance. xdrDecode leaves it as it is when the record ends before the
		// flag.
		private bool repositoryFull;
		
		[HideFromJava]
		protected virtual void  GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			ikvm.@internal.Serialization.writeObject(this, p0);
		}
		
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		
		
		[HideFromJava]
		protected SnapshotFailure(SerializationInfo p0, StreamingContext p1)
		{
			// Creates no member objects here; both references and the flag come from readObject.
			ikvm.@internal.Serialization.readObject(this, p0);
		}
	}
}
