/*
 * Holds an array of AuthMethodTypeData entries and encodes it as a length-framed XDR record: an
 * element count followed by each entry's own framed encoding. Decoding builds fresh entries one by
 * one from the stream, and each entry reads its own method and optional password list. The copy
 * constructor and the setter keep the caller's array, so changes to that array or its elements
 * show through in both objects.
 */
#pragma warning disable 109, 114, 219, 462, 465, 1591
namespace devmgr.versioned.symbol
{
    [global::System.Serializable]
    public class AuthenticationBundle : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuthenticationBundle()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuthenticationBundle(global::devmgr.versioned.symbol.AuthenticationBundle ab)
        {
            // Shares the array with ab rather than copying it or its entries.
            authMethodData = ab.authMethodData;
        }

        public virtual global::devmgr.versioned.symbol.AuthMethodTypeData[] getAuthMethodData()
        {
            return authMethodData;
        }

        public virtual void setAuthMethodData(global::devmgr.versioned.symbol.AuthMethodTypeData[] amtdarr)
        {
            this.authMethodData = amtdarr;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int __ra = xdros.prepareLength();
            // A null array is written as count 0, the same as an empty one, so after a round trip
            // a null becomes an empty array. A null element inside the array throws when its
            // xdrEncode is called.
            int __sa = (authMethodData != null) ? authMethodData.Length : 0;
            xdros.putInt(__sa);
            for (int __ta = 0; __ta < __sa; __ta++)
                authMethodData[__ta].xdrEncode(xdros);
            xdros.setLength(__ra);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            int __ua = xdris.getInt() + xdris.getPosition();
            // If the frame is empty, for example with a length word of 0, the count is never read
            // and authMethodData keeps its prior value, which is null on a new object.
            if (xdris.getPosition() < __ua)
            {
                // The count comes straight from the stream and the loop runs that many times; a
                // count of 0 or below produces an empty array.
                int __va = xdris.getInt();
                global::System.Collections.Generic.List<devmgr.versioned.symbol.AuthMethodTypeData> __vl = new global::System.Collections.Generic.List<devmgr.versioned.symbol.AuthMethodTypeData>();
                for (int __wa = 0; __wa < __va; __wa++)
                {
                    devmgr.versioned.symbol.AuthMethodTypeData __amtd = new devmgr.versioned.symbol.AuthMethodTypeData();
                    __amtd.xdrDecode(xdris);
                    __vl.Add(__amtd);
                }
                authMethodData = __vl.ToArray();
            }
            // Realigns the stream to the frame end, so the caller reads the next record from the
            // right position however much the entries consumed.
            xdris.skip(__ua - xdris.getPosition());
        }

        public static implicit operator global::java.io.Serializable(AuthenticationBundle value)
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
        protected AuthenticationBundle(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }

        private global::devmgr.versioned.symbol.AuthMethodTypeData[] authMethodData;

        private const long serialVersionUID = 1L;
    }
}
