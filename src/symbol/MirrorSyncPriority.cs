/*
 * Wraps one integer synchronization priority for a mirror, with constants for levels 0 through 4
 * and 5 for an unknown priority. The value crosses XDR as one bare integer, without the length
 * prefix that the record descriptor classes use, and decoding keeps any integer it reads.
 * Construction can copy another instance or take an int directly, and the serialization members
 * route through the ikvm writer and reader.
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
    public class MirrorSyncPriority : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        // Starts as 0, MIRROR_SYNC_PRIORITY_0, unless a constructor or setValue supplies another
        // code.
        private int value;
        private const long serialVersionUID = 1L;
        public const int MIRROR_SYNC_PRIORITY_0 = 0;
        public const int MIRROR_SYNC_PRIORITY_1 = 1;
        public const int MIRROR_SYNC_PRIORITY_2 = 2;
        public const int MIRROR_SYNC_PRIORITY_3 = 3;
        public const int MIRROR_SYNC_PRIORITY_4 = 4;
        public const int MIRROR_SYNC_UNKNOWN = 5;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorSyncPriority()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // Encodes only the integer; the receiving side must decode exactly one integer for
            // this field.
            xdros.putInt(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // No validation against the constants, so 6 or a negative number is stored unchanged.
            value = xdris.getInt();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorSyncPriority(MirrorSyncPriority msp)
        {
            value = msp.value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorSyncPriority(int i)
        {
            // Takes any int without checking it against the constants.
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

        // Puts this same reference into the struct so the object can be used where a Serializable
        // is expected.
        public static implicit operator global::java.io.Serializable(MirrorSyncPriority _ref)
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

        // Explicit ISerializable entry point that forwards to the protected virtual method, so
        // overrides in subclasses take effect.
        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected MirrorSyncPriority(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.readObject(this, @this);
        }
    }
}
