/*
 * Wraps one integer code for the write mode of a mirror proxy, with the three named constants
 * covering 0 to 2. xdrEncode and xdrDecode move the code as one bare XDR integer with no length
 * prefix. Decoding keeps any received integer, whether or not a constant names it.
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
    public class MirrorProxyWriteMode : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        // Zero by default, the same as MIRROR_SYNCHRONOUS_MODE.
        private int value;
        private const long serialVersionUID = 1L;
        public const int MIRROR_SYNCHRONOUS_MODE = 0;
        public const int MIRROR_ASYNCHRONOUS_MODE = 1;
        public const int MIRROR_CONSISTENT_ASYNC_MODE = 2;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorProxyWriteMode()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // A single integer with no surrounding length, so a reader reads exactly one integer
            // for this type.
            xdros.putInt(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Accepts any integer; for example 5 is stored even though no mode constant has that
            // value.
            value = xdris.getInt();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorProxyWriteMode(MirrorProxyWriteMode mpwm)
        {
            // Copies the integer from mpwm; a null mpwm throws here.
            value = mpwm.value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MirrorProxyWriteMode(int i)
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

        // Places the same reference in the Serializable struct; no copy of the object is made.
        public static implicit operator global::java.io.Serializable(MirrorProxyWriteMode _ref)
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

        // .NET calls this constructor when deserializing through ISerializable, and readObject
        // restores the fields from info.
        [global::IKVM.Attributes.HideFromJava]
        protected MirrorProxyWriteMode(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.readObject(this, @this);
        }
    }
}
