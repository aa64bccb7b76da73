/*
 * Holds one mirror proxy reference and moves it across the jrpc XDR stream as a length-prefixed
 * record, and through .NET and Java serialization via the ikvm helpers. xdrEncode reserves a
 * length slot, writes the proxy's own encoding, then fills in the slot. xdrDecode reads that
 * length to find where the record ends, decodes the proxy only if bytes remain, and skips whatever
 * is left. Both public constructors create a proxy, so a fresh instance can be encoded without
 * calling the setter first.
 */
using System;
namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class MirrorFailed : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		 private MirrorProxyRef mirrorVolume;
		 private const long serialVersionUID = 1L;
		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		 public MirrorFailed()
		 {
			this.mirrorVolume = new MirrorProxyRef();
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		 public MirrorFailed(MirrorFailed mf)
		 {
			this.mirrorVolume = new MirrorProxyRef();
			// This replaces the reference made on the line above with a copy of the source's
			// MirrorProxyRef instance.
			this.mirrorVolume = new MirrorProxyRef(mf.mirrorVolume);
		 }

		 // Returns the stored reference itself, so changes the caller makes to it show up in this
		 // object and in its next encoding.
		 public virtual MirrorProxyRef getMirrorVolume()
		 {
			return this.mirrorVolume;
		 }
		 public virtual void setMirrorVolume(MirrorProxyRef mpr)
		 {
			this.mirrorVolume = mpr;
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		 public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		 {
			// The mark records where the length was reserved. setLength after the body fills in
			// the body's size, and xdrDecode reads that size back with getInt.
			int lengthMark = xdros.prepareLength();
			this.mirrorVolume.xdrEncode(xdros);
			xdros.setLength(lengthMark);
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		 public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		 {
			// getInt consumes the length, so adding the position after it gives the offset where
			// this record ends. For example, a length of 20 whose read ends at position 8 gives an
			// end of 28.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				this.mirrorVolume.xdrDecode(xdris);
			}

			// Discards any bytes between the decoded field and end, so extra data in a longer
			// record does not shift the next read from the stream.
			xdris.skip(end - xdris.getPosition());
		 }

		 // Wraps this reference in a java.io.Serializable value so the object can be passed where
		 // that type is expected; no copy of the object is made.
		 public static implicit operator java.io.Serializable(MirrorFailed value)
		 {
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		 }

		 [global::IKVM.Attributes.HideFromJava]
		 protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		 {
			global::ikvm.@internal.Serialization.writeObject(((object)(this)), info);
		 }

		 // Forwards to the protected virtual method, so a subclass override also takes effect when
		 // callers go through the interface.
		 void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		 {
			this.GetObjectData(info, context);
		 }

		 [global::IKVM.Attributes.HideFromJava]
		 protected MirrorFailed(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		 {
			global::ikvm.@internal.Serialization.readObject(((object)(this)), info);
		 }
	}
}
