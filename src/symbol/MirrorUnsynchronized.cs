/*
 * Holds the reference to one mirror volume proxy and converts it to and from a length-prefixed XDR
 * record that contains only that nested reference. .NET serialization is passed to the IKVM
 * serialization helper.
 */
using System;

using IKVM.Attributes;

using devmgr.versioned.jrpc;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
    /// <summary> struct MirrorUnsynchronized {
    /// MirrorProxyRef   mirrorVolume;
    /// };
    /// 
    /// </summary>
	
	[Serializable]
	[Implements(new String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class MirrorUnsynchronized:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private MirrorProxyRef mirrorVolume;
		private const long serialVersionUID = 1L;
		// The proxy reference exists from construction on, because xdrDecode fills the existing
		// object rather than allocating one.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MirrorUnsynchronized()
		{
			this.mirrorVolume = new MirrorProxyRef();
		}
		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
            // The length position is reserved before the nested reference is written and resolved
            // afterwards, so the length covers the whole nested record.
            int _lenPos = xdros.prepareLength();
			mirrorVolume.xdrEncode(xdros);
			xdros.setLength(_lenPos);
        }


		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// End offset equals the length word plus the position after it; a zero length leaves
			// mirrorVolume untouched.
			int _n_params = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _n_params)
			{
				mirrorVolume.xdrDecode(xdris);
			}
			// Any bytes after the nested reference but inside this record are skipped, keeping the
			// stream aligned for the caller.
			xdris.skip(_n_params - xdris.getPosition());
		}
		
		// Copy constructor; the first assignment is only a placeholder that the next statement
		// replaces.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MirrorUnsynchronized(MirrorUnsynchronized mu)
		{
			this.mirrorVolume = new MirrorProxyRef();
			// The reference is cloned from the source rather than shared.
			this.mirrorVolume = new MirrorProxyRef(mu.mirrorVolume);
		}

		// Returns the stored proxy reference itself rather than a copy.
		public virtual MirrorProxyRef getMirrorVolume()
		{
			return mirrorVolume;
		}
		// Stores the caller's object without copying; it must be non-null whenever xdrEncode is
		// called.
		public virtual void  setMirrorVolume(MirrorProxyRef mpr)
		{
			this.mirrorVolume = mpr;
		}
		
		// Hands binary serialization to the IKVM helper; the explicit interface method below
		// forwards here so that subclasses can override it.
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		// Rebuilds the fields solely from the serialized data through the helper's readObject.
		[HideFromJava]
        protected MirrorUnsynchronized(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
