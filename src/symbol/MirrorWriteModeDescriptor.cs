/*
 * Groups a mirror proxy reference, its write mode and a consistency group reference, and writes
 * them to or reads them from an XDR stream in that fixed order. No length prefix frames them, so
 * encode and decode must list the three fields identically and the reader must consume exactly
 * these. Decoding fills the objects already held rather than making new ones, so all three fields
 * must be non-null before either XDR method runs. The constructors ensure this unless a setter has
 * stored null.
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
	public class MirrorWriteModeDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Creates empty parts so that xdrDecode has objects to fill in place.
		public MirrorWriteModeDescriptor()
		{
			this.mirrorProxy = new MirrorProxyRef();
			this.writeMode = new MirrorProxyWriteMode();
			this.consistencyGroupRef = new ConsistencyGroupRef();
		}

		// The fresh objects are replaced at once; the copy clones the source's parts rather than
		// sharing them.
		public MirrorWriteModeDescriptor(MirrorWriteModeDescriptor mwmd)
		{
			this.mirrorProxy = new MirrorProxyRef();
			this.writeMode = new MirrorProxyWriteMode();
			this.consistencyGroupRef = new ConsistencyGroupRef();
			this.mirrorProxy = new MirrorProxyRef(mwmd.mirrorProxy);
			this.writeMode = new MirrorProxyWriteMode(mwmd.writeMode);
			this.consistencyGroupRef = new ConsistencyGroupRef(mwmd.consistencyGroupRef);
		}

		public virtual MirrorProxyRef getMirrorProxy()
		{
			return this.mirrorProxy;
		}

		public virtual void setMirrorProxy(MirrorProxyRef mpr)
		{
			this.mirrorProxy = mpr;
		}

		public virtual MirrorProxyWriteMode getWriteMode()
		{
			return this.writeMode;
		}

		public virtual void setWriteMode(MirrorProxyWriteMode mpwm)
		{
			this.writeMode = mpwm;
		}

		public virtual ConsistencyGroupRef getConsistencyGroupRef()
		{
			return this.consistencyGroupRef;
		}

		public virtual void setConsistencyGroupRef(ConsistencyGroupRef cgr)
		{
			this.consistencyGroupRef = cgr;
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Nothing records the size here, so adding or reordering a field changes what every
			// reader of this position in the stream must expect.
			this.mirrorProxy.xdrEncode(xdros);
			this.writeMode.xdrEncode(xdros);
			this.consistencyGroupRef.xdrEncode(xdros);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Each part decodes itself from the current stream position, so the order must match
			// xdrEncode exactly.
			this.mirrorProxy.xdrDecode(xdris);
			this.writeMode.xdrDecode(xdris);
			this.consistencyGroupRef.xdrDecode(xdris);
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.writeObject(this, A_1);
		}
		
		// The explicit interface method forwards to the protected virtual one, so subclasses can
		// override serialization.
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		
		[HideFromJava]
		protected MirrorWriteModeDescriptor(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.readObject(this, A_1);
		}

		private MirrorProxyRef mirrorProxy;

		private MirrorProxyWriteMode writeMode;

		private ConsistencyGroupRef consistencyGroupRef;

		private const long serialVersionUID = 1L;
	}
}
