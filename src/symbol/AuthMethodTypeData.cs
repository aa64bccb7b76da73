/*
 * Carries an authentication method and a list of EncryptedPassword entries in one length-framed
 * XDR record. The list is sent only when the method's value is 4, which is
 * AuthenticationMethod.AUTH_METHOD_CHAP. The method is written first because it decides whether
 * the password count and entries follow, and the decoder reads it back and takes the same branch.
 * chapSecret starts null and is filled only by the setter, the copy constructor, or a decode that
 * sees method 4.
 */
#pragma warning disable 109, 114, 219, 462, 465, 1591
namespace devmgr.versioned.symbol
{
    [global::System.Serializable]
    public class AuthMethodTypeData : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuthMethodTypeData()
        {
            {
                authMethod = new global::devmgr.versioned.symbol.AuthenticationMethod();
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuthMethodTypeData(global::devmgr.versioned.symbol.AuthMethodTypeData amtd)
        {
            {
                authMethod = new global::devmgr.versioned.symbol.AuthenticationMethod();
            }
            // The method object is copied; the chapSecret array is shared with the source, not
            // copied.
            authMethod = new global::devmgr.versioned.symbol.AuthenticationMethod(amtd.authMethod);
            chapSecret = amtd.chapSecret;
        }

        public virtual global::devmgr.versioned.symbol.AuthenticationMethod getAuthMethod()
        {
            return authMethod;
        }

        public virtual void setAuthMethod(global::devmgr.versioned.symbol.AuthenticationMethod am)
        {
            this.authMethod = am;
        }

        public virtual global::devmgr.versioned.symbol.EncryptedPassword[] getChapSecret()
        {
            return chapSecret;
        }

        public virtual void setChapSecret(global::devmgr.versioned.symbol.EncryptedPassword[] eparr)
        {
            // Stores the array itself; it is encoded only while the method value is 4.
            this.chapSecret = eparr;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int __sa = xdros.prepareLength();
            authMethod.xdrEncode(xdros);
            // 4 matches AuthenticationMethod.AUTH_METHOD_CHAP. For any other method the array is
            // not written at all, even if it holds entries.
            if (authMethod.getValue() == 4)
            {
                // A null array is sent as a count of 0, so the receiver gets an empty array rather
                // than nothing. For example, two entries write 2 followed by each entry's own
                // framed encoding.
                int __pa = (chapSecret != null) ? chapSecret.Length : 0;
                xdros.putInt(__pa);
                for (int __qa = 0; __qa < __pa; __qa++)
                    chapSecret[__qa].xdrEncode(xdros);
            }
            xdros.setLength(__sa);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            int __ma = xdris.getInt() + xdris.getPosition();
            // The method is read without a bytes-remaining check, and its value decides whether a
            // password list follows.
            authMethod.xdrDecode(xdris);
            if (authMethod.getValue() == 4)
            {
                // Entries are collected in a List and then turned into an array, so a decoded
                // count of 0 yields an empty array. When the method is not 4, chapSecret keeps its
                // previous value, which is null on a new object.
                int __na = xdris.getInt();
                global::System.Collections.Generic.List<devmgr.versioned.symbol.EncryptedPassword> __nl = new global::System.Collections.Generic.List<devmgr.versioned.symbol.EncryptedPassword>();
                for (int __oa = 0; __oa < __na; __oa++)
                {
                    devmgr.versioned.symbol.EncryptedPassword __ep = new devmgr.versioned.symbol.EncryptedPassword();
                    __ep.xdrDecode(xdris);
                    __nl.Add(__ep);
                }
                chapSecret = __nl.ToArray();
            }
            // Skips whatever the frame holds beyond the parsed fields. For example, a frame whose
            // length word says 20 after only 12 bytes were parsed is advanced by 8.
            xdris.skip(__ma - xdris.getPosition());
        }

        public static implicit operator global::java.io.Serializable(AuthMethodTypeData value)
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
        protected AuthMethodTypeData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }

        private global::devmgr.versioned.symbol.AuthenticationMethod authMethod;

        private global::devmgr.versioned.symbol.EncryptedPassword[] chapSecret;

        private const long serialVersionUID = 1L;
    }
}
