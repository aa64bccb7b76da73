/*
 * Pairs a mirror proxy reference with a sync priority object and moves the pair over the jrpc XDR
 * stream and through ikvm serialization. xdrEncode writes the proxy and then the priority inside a
 * length-prefixed body. xdrDecode reads the length to compute where the body ends and decodes each
 * part only if the position has not yet reached that end. Any bytes left before the end are
 * skipped, so the stream is positioned just after this record for the next reader.
 */
using System;
namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class MirrorSyncPriorityDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		 private MirrorProxyRef mirrorProxy;
		 // Created fresh by both public constructors. xdrDecode decodes into whatever object is
		 // held here rather than replacing it.
		 private MirrorSyncPriority syncPriority;
		 private const long serialVersionUID = 1L;
		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		 public MirrorSyncPriorityDescriptor()
		 {
			this.mirrorProxy = new MirrorProxyRef();
			this.syncPriority = new MirrorSyncPriority();
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		 public MirrorSyncPriorityDescriptor(MirrorSyncPriorityDescriptor mspd)
		 {
			this.mirrorProxy = new MirrorProxyRef();
			this.syncPriority = new MirrorSyncPriority();
			// After this assignment the copy refers to its own copies of the source's proxy and
			// priority objects; they are not shared.
			this.mirrorProxy = new MirrorProxyRef(mspd.mirrorProxy);
			this.syncPriority = new MirrorSyncPriority(mspd.syncPriority);
		 }

		 public virtual MirrorProxyRef getMirrorProxy()
		 {
			return this.mirrorProxy;
		 }
		 public virtual void setMirrorProxy(MirrorProxyRef mpr)
		 {
			this.mirrorProxy = mpr;
		 }

		 // Returns the live object. A later xdrDecode writes into this same object, so a reference
		 // taken before decoding sees the decoded values.
		 public virtual MirrorSyncPriority getSyncPriority()
		 {
			return this.syncPriority;
		 }
		 public virtual void setSyncPriority(MirrorSyncPriority msp)
		 {
			this.syncPriority = msp;
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		 public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		 {
			// The body is written between prepareLength and setLength, so the recorded length
			// covers both the proxy and the priority.
			int lengthMark = xdros.prepareLength();
			this.mirrorProxy.xdrEncode(xdros);
			this.syncPriority.xdrEncode(xdros);
			xdros.setLength(lengthMark);
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		 public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		 {
			// If the body length is 0, end equals the current position, neither part is decoded,
			// and the skip below advances by 0.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				this.mirrorProxy.xdrDecode(xdris);
			}

			// The priority is read only if the proxy's decode left bytes before end. Otherwise the
			// priority keeps the value it held before.
			if (xdris.getPosition() < end)
			{
				this.syncPriority.xdrDecode(xdris);
			}

			// Consumes any bytes between the last decoded part and end, keeping the stream aligned
			// on the next record.
			xdris.skip(end - xdris.getPosition());
		 }

		 public static implicit operator java.io.Serializable(MirrorSyncPriorityDescriptor value)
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

		 void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		 {
			this.GetObjectData(info, context);
		 }

		 [global::IKVM.Attributes.HideFromJava]
		 protected MirrorSyncPriorityDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		 {
			global::ikvm.@internal.Serialization.readObject(((object)(this)), info);
		 }
	}
}
