/*
 * Wraps one integer status code for a mirror proxy, with the constants naming codes 0 through 8.
 * The code travels over XDR as a single integer with no length prefix and no range check, so
 * encode and decode are each one call. The copy constructor and the int constructor set the value
 * directly, and the serialization members route through the ikvm writer and reader.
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
    public class MirrorProxyStatus : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        // Zero after the parameterless constructor, which matches MIRROR_STATUS_OPTIMAL.
        private int value;
        private const long serialVersionUID = 1L;
        public const int MIRROR_STATUS_OPTIMAL = 0;
        public const int MIRROR_STATUS_UNSYNCHRONIZED = 1;
        public const int MIRROR_STATUS_SYNCHRONIZING = 2;
        public const int MIRROR_STATUS_NOTREADY = 3;
        public const int MIRROR_STATUS_SUSPENDED = 4;
        public const int MIRROR_STATUS_FAILED = 5;
        public const int MIRROR_STATUS_FAILEDSUSPENDED = 6;
        public const int MIRROR_STATUS_DEGRADED_SYNCHRONIZING = 7;
        public const int MIRROR_STATUS_DEGRADED_UNSYNCHRONIZED = 8;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorProxyStatus()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The value is written as the bare integer, so the encoded form is the same four bytes
            // whatever code it holds.
            xdros.putInt(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // No range check: a received 9 is kept even though the constants stop at
            // MIRROR_STATUS_DEGRADED_UNSYNCHRONIZED, 8.
            value = xdris.getInt();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorProxyStatus(MirrorProxyStatus mps)
        {
            value = mps.value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorProxyStatus(int i)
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

        // Only the reference is placed in the struct; the object itself is shared, not copied.
        public static implicit operator global::java.io.Serializable(MirrorProxyStatus _ref)
        {
            global::java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = _ref;
            return result;
        }

        // The explicit interface method below forwards here, so a subclass that overrides this
        // method also changes what ISerializable writes.
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.writeObject(this, @this);
        }

        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected MirrorProxyStatus(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.readObject(this, @this);
        }
    }
}
