/*
 * Describes a role change for one mirror proxy: which proxy, the target role, and whether the
 * change is forced. It moves this description over the jrpc XDR stream and through ikvm
 * serialization. The encoded body is the proxy, then the forced flag as an XDR boolean, then the
 * role, all behind a length prefix, and xdrDecode reads them back in that same order. Each field
 * is decoded only while the read position is before the record's end. A body that stops early
 * therefore leaves the later fields with their previous values, which for a default-constructed
 * object are the fresh proxy and role and a false flag.
 */
using System;
namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class MirrorRoleChangeDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		 private MirrorProxyRef mirrorProxy;
		 private MirrorProxyRole toRole;
		 // Starts as false, because neither the default constructor nor the field sets it.
		 private bool forced;
		 private const long serialVersionUID = 1L;
		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		 public MirrorRoleChangeDescriptor()
		 {
			this.mirrorProxy = new MirrorProxyRef();
			this.toRole = new MirrorProxyRole();
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		 public MirrorRoleChangeDescriptor(MirrorRoleChangeDescriptor mrcd)
		 {
			this.mirrorProxy = new MirrorProxyRef();
			this.toRole = new MirrorProxyRole();
			// These assignments replace the defaults made just above. The proxy and role objects
			// are copied through their own copy constructors, and the bool is copied by value.
			this.mirrorProxy = new MirrorProxyRef(mrcd.mirrorProxy);
			this.forced = mrcd.forced;
			this.toRole = new MirrorProxyRole(mrcd.toRole);
		 }

		 public virtual MirrorProxyRef getMirrorProxy()
		 {
			return this.mirrorProxy;
		 }
		 public virtual void setMirrorProxy(MirrorProxyRef mpr)
		 {
			this.mirrorProxy = mpr;
		 }

		 public virtual bool getForced()
		 {
			return this.forced;
		 }
		 public virtual void setForced(bool b)
		 {
			// The round trip through an int stores exactly the value passed in: true becomes 1 and
			// then true again.
			int flag = (b) ? 1 : 0;
			this.forced = flag != 0;
		 }

		 public virtual MirrorProxyRole getToRole()
		 {
			return this.toRole;
		 }
		 public virtual void setToRole(MirrorProxyRole mpr)
		 {
			this.toRole = mpr;
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		 public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		 {
			int lengthMark = xdros.prepareLength();
			// Field order here must match the reads in xdrDecode. Moving a put changes which bytes
			// each field is decoded from.
			this.mirrorProxy.xdrEncode(xdros);
			xdros.putBoolean(this.forced);
			this.toRole.xdrEncode(xdros);
			xdros.setLength(lengthMark);
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		 public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		 {
			// Example: a length of 12 read at offset 0 leaves the position at 4, so end is 16, and
			// the three fields must fit in those 12 bytes.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				this.mirrorProxy.xdrDecode(xdris);
			}

			// Checked again after the proxy, because the proxy's own decode advances the position
			// by an amount this class does not know in advance.
			if (xdris.getPosition() < end)
			{
				this.forced = xdris.getBoolean();
			}

			if (xdris.getPosition() < end)
			{
				this.toRole.xdrDecode(xdris);
			}

			// Moves the position exactly to end so the caller's next read starts at the following
			// record, even if this record carries fields beyond the three known here.
			xdris.skip(end - xdris.getPosition());
		 }

		 public static implicit operator java.io.Serializable(MirrorRoleChangeDescriptor value)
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

		 // Deserialization constructor. It restores the fields through the ikvm helper instead of
		 // the public constructors, so the default proxy and role objects are not created here.
		 [global::IKVM.Attributes.HideFromJava]
		 protected MirrorRoleChangeDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		 {
			global::ikvm.@internal.Serialization.readObject(((object)(this)), info);
		 }
	}
}
