/*
 * Pairs a legacy volume reference with a repository-full policy and moves them through
 * length-prefixed XDR records and .NET serialization. The constructors create both members empty.
 * xdrDecode fills them in place, in the same order xdrEncode writes them.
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
	public class FullRepository:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		public FullRepository()
		{
			{
				repositoryVolume = new LegacyVolRef();
				fullPolicy = new RepositoryFullPolicy();
			}
		}
		
		
		private const long serialVersionUID = 1L;
		
		
		
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The value prepareLength returns is handed to setLength once both members are
			// written. xdrDecode reads the result as the record's byte length.
			int _length = xdros.prepareLength();
			repositoryVolume.xdrEncode(xdros);
			fullPolicy.xdrEncode(xdros);
			xdros.setLength(_length);
		}
		
		
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The end offset is the prefix plus the position after reading it. For example, prefix
			// 24 at position 40 gives 64. A member is read only while the position is below that
			// end.
			int _length = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _length)
			{
				repositoryVolume.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _length)
			{
				fullPolicy.xdrDecode(xdris);
			}
			// Moves past any trailing bytes up to the end offset, so the next record starts in the
			// right place.
			xdris.skip(_length - xdris.getPosition());
		}
		
		
		public FullRepository(FullRepository fr)
		{
			{
				repositoryVolume = new LegacyVolRef();
				fullPolicy = new RepositoryFullPolicy();
			}
			// Copies repositoryVolume; fullPolicy is shared with the source.
			repositoryVolume = new LegacyVolRef(fr.repositoryVolume);
			fullPolicy = fr.fullPolicy;
		}
		
		public virtual LegacyVolRef getRepositoryVolume()
		{
			return repositoryVolume;
		}
		
		public virtual void setRepositoryVolume(LegacyVolRef lvr)
		{
			repositoryVolume = lvr;
		}
		
		public virtual RepositoryFullPolicy getFullPolicy()
		{
			return fullPolicy;
		}
		
		public virtual void setFullPolicy(RepositoryFullPolicy rfp)
		{
			fullPolicy = rfp;
		}
		
		
		// Both members must be non-null when encoding or decoding, since each is called directly.
		// The setters accept any value.
		private LegacyVolRef repositoryVolume;
		private RepositoryFullPolicy fullPolicy;
		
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
		protected FullRepository(SerializationInfo p0, StreamingContext p1)
		{
			ikvm.@internal.Serialization.readObject(this, p0);
		}
	}
}
