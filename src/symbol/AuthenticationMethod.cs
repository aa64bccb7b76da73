/*
 * Wraps one int authentication method code and writes it as a single XDR integer with no length
 * frame. Of the two named codes, 4 is the one AuthMethodTypeData tests to decide whether CHAP
 * secrets follow, while 2 gets no special handling there. The value is not checked on
 * construction, in setValue or on decode, so any int can be stored and sent.
 */
#pragma warning disable 109, 114, 219, 465, 1591
namespace devmgr.versioned.symbol
{
    [global::System.Serializable]
    public class AuthenticationMethod : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Values 1 and 3 have no name here, and a new object starts at 0, which matches neither
        /// constant.
        /// </summary>
        public const int AUTH_METHOD_NONE = 2;

        public const int AUTH_METHOD_CHAP = 4;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuthenticationMethod()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // No frame surrounds this int, so the containing record's decoder must read exactly
            // one int for the method before deciding what follows.
            xdros.putInt(value);
        }

        public virtual int getValue()
        {
            return value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Overwrites value with the next int from the stream, whatever its range.
            value = xdris.getInt();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuthenticationMethod(global::devmgr.versioned.symbol.AuthenticationMethod am)
        {
            // Copies only the int; a null am throws NullReferenceException.
            value = am.value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuthenticationMethod(int i)
        {
            value = i;
        }

        public virtual void setValue(int i)
        {
            // Changing the value to or from 4 changes what a containing AuthMethodTypeData encodes
            // for its secrets.
            this.value = i;
        }

        public static implicit operator global::java.io.Serializable(AuthenticationMethod value)
        {
            global::java.io.Serializable __result = default(global::java.io.Serializable);
            __result.__n419d09ce27d40ccf8a2fb2a7 = value;
            return __result;
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected AuthenticationMethod(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }

        private int value;

        private const long serialVersionUID = 1L;
    }
}
