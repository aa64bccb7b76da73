/*
 * Wraps a single integer code for a mirror proxy role, with the named constants giving the codes
 * 0, 1 and 2. The code crosses an XDR stream as one bare integer with no length prefix. Decoding
 * stores whatever integer arrives, with no check against the constants.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    [Serializable]
[global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Implements(new[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    public class MirrorProxyRole : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        // Starts at 0, which equals MIRROR_PRIMARY, when the parameterless constructor is used.
        private int value;
        private const long serialVersionUID = 1L;
        public const int MIRROR_PRIMARY = 0;
        public const int MIRROR_SECONDARY = 1;
        public const int MIRROR_INVALID = 2;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorProxyRole()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // Unlike the record descriptors, no length prefix is written, so the reader must
            // expect exactly one integer here.
            xdros.putInt(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Any integer is accepted; a value such as 7 is stored as is even though no constant
            // names it.
            value = xdris.getInt();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorProxyRole(MirrorProxyRole mpr)
        {
            value = mpr.value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorProxyRole(int i)
        {
            value = i;
        }

        public virtual int getValue()
        {
            return value;
        }

        public virtual void setValue(int i)
        {
            value = i;
        }

        // Wraps the same reference in the Serializable struct so the object can be passed where
        // that type is expected; the instance is not copied.
        public static implicit operator global::java.io.Serializable(MirrorProxyRole _ref)
        {
            global::java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = _ref;
            return result;
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.writeObject(this, @this);
        }

        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }

        // Deserialization constructor that .NET calls for ISerializable types; readObject fills
        // the fields from the stored data.
        [global::IKVM.Attributes.HideFromJava]
        protected MirrorProxyRole(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.readObject(this, @this);
        }
    }
}
