/*
 * Holds an encryption type and PKCS5 data and encodes them as a length-framed XDR record whose
 * content depends on the type. The type is always written, and pkcs5Data follows only when the
 * type's value is 1. Decoding reads the type first and takes the same switch, so both sides must
 * agree on which type values carry a payload. The public constructors allocate pkcs5Data whatever
 * the type, so it is ready for decoding.
 */
#pragma warning disable 109, 114, 219, 466, 1591
namespace devmgr.versioned.symbol
{
    [global::System.Serializable]
    public class EncryptedPassword : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int __ta = xdros.prepareLength();
            type.xdrEncode(xdros);
            // Any type value other than 1 writes no payload, so whatever pkcs5Data holds is left
            // out of the record.
            switch (type.getValue())
            {
                case 1:
                    pkcs5Data.xdrEncode(xdros);
                    break;
                default:
                    break;
            }
            xdros.setLength(__ta);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EncryptedPassword()
        {
            {
                // Both objects are created up front, and decoding relies on pkcs5Data existing
                // before a type of 1 is read.
                type = new global::devmgr.versioned.symbol.EncryptionType();
                pkcs5Data = new global::devmgr.versioned.symbol.PKCS5EncryptionData();
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The frame ends at the length word plus the position just after it. For example, a
            // length of 24 read with the position then at 60 gives an end of 84.
            int __ua = xdris.getInt() + xdris.getPosition();
            type.xdrDecode(xdris);
            // If the type is not 1, pkcs5Data keeps its previous contents, which are the defaults
            // on a new object.
            switch (type.getValue())
            {
                case 1:
                    pkcs5Data.xdrDecode(xdris);
                    break;
                default:
                    break;
            }
            // Skips the rest of the frame, for example when a type with no payload was read but
            // the frame carries more bytes. In the example above, stopping at 64 skips 20.
            xdris.skip(__ua - xdris.getPosition());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EncryptedPassword(global::devmgr.versioned.symbol.EncryptedPassword ep)
        {
            {
                type = new global::devmgr.versioned.symbol.EncryptionType();
                pkcs5Data = new global::devmgr.versioned.symbol.PKCS5EncryptionData();
            }
            // The fresh defaults are replaced by copies of the source's field objects.
            type = new global::devmgr.versioned.symbol.EncryptionType(ep.type);
            pkcs5Data = new global::devmgr.versioned.symbol.PKCS5EncryptionData(ep.pkcs5Data);
        }

        public virtual global::devmgr.versioned.symbol.EncryptionType getType()
        {
            return type;
        }

        public virtual void setType(global::devmgr.versioned.symbol.EncryptionType et)
        {
            this.type = et;
        }

        public virtual global::devmgr.versioned.symbol.PKCS5EncryptionData getPkcs5Data()
        {
            return pkcs5Data;
        }

        public virtual void setPkcs5Data(global::devmgr.versioned.symbol.PKCS5EncryptionData pkcsed)
        {
            // Stores the given object itself; it is encoded only while the type value is 1.
            this.pkcs5Data = pkcsed;
        }

        public static implicit operator global::java.io.Serializable(EncryptedPassword value)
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
        protected EncryptedPassword(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }

        private global::devmgr.versioned.symbol.EncryptionType type;

        private global::devmgr.versioned.symbol.PKCS5EncryptionData pkcs5Data;

        private const long serialVersionUID = 1L;
    }
}
