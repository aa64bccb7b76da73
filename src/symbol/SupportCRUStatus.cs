/*
 * Wraps a single int support CRU status code, with constants 0 to 5 naming the listed codes.
 * Unlike the record types, it is encoded as one bare int with no length prefix, and xdrDecode
 * reads exactly that int back. The constructors, setter and decoder accept any int, so values
 * outside the constants pass through unchanged.
 */
namespace devmgr.versioned.symbol
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using global::devmgr.versioned.jrpc;
    using global::IKVM.Attributes;
    using global::ikvm.@internal;
    using global::java.io;
    using global::java.lang;
    
    [Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [Serializable]
    [SourceFile(null)]
    public class SupportCRUStatus : global::java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        public const int SUPPORT_STAT_UNKNOWN = 0;
        
        public const int SUPPORT_STAT_OPTIMAL = 1;
        
        public const int SUPPORT_STAT_FAILED = 2;
        
        public const int SUPPORT_STAT_REMOVED = 3;
        
        public const int SUPPORT_STAT_NOINPUT = 4;
        
        public const int SUPPORT_STAT_INCORRECT_CONFIG = 5;
        
        // Holds 0, SUPPORT_STAT_UNKNOWN, when the parameterless constructor is used.
        private int value;
        
        private const long serialVersionUID = (long)1;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SupportCRUStatus()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // Writes the code as a plain 4-byte XDR int; for example, SUPPORT_STAT_FAILED is sent
            // as 2.
            xdros.putInt(this.value);
        }
        
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Reads exactly one int with no length prefix or range check, so an unlisted code such
            // as 9 is kept as it is.
            this.value = xdris.getInt();
        }
        
        // Copies the code from scrus, which must not be null; afterwards the two objects are
        // independent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SupportCRUStatus(SupportCRUStatus scrus)
        {
            SupportCRUStatus _this = this;
            this.value = scrus.value;
        }

        // Places the instance in a java.io.Serializable value for code that expects that type.
        public static implicit operator java.io.Serializable(SupportCRUStatus obj)
        {
            java.io.Serializable result = default;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SupportCRUStatus(int i)
        {
            SupportCRUStatus _this = this;
            this.value = i;
        }
        
        public virtual int getValue()
        {
            return this.value;
        }
        
        public virtual void setValue(int i)
        {
            this.value = i;
        }
        
        // Routes .NET serialization through the overridable GetObjectData.
        [HideFromJava]
        void ISerializable.GetObjectData(SerializationInfo arg_1, StreamingContext arg_2)
        {
            this.GetObjectData(arg_1, arg_2);
        }
        
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo arg_1, StreamingContext arg_2)
        {
            Serialization.writeObject(this, arg_1);
        }
        
        [HideFromJava]
        protected SupportCRUStatus(SerializationInfo arg_1, StreamingContext arg_2)
        {
            Serialization.readObject(this, arg_1);
        }
    }
}
