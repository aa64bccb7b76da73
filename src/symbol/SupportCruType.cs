/*
 * Wraps one int code naming a kind of support CRU, with constants 0 to 4 for the listed kinds. The
 * code travels as a single XDR int with no record length; xdrEncode writes that int and xdrDecode
 * reads it back directly. No range check is made anywhere, so any int, listed or not, can be set,
 * copied and sent.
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
    public class SupportCruType : global::java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        public const int SUPPORT_TYPE_UNKNOWN = 0;
        
        public const int SUPPORT_TYPE_POWER_FAN = 1;
        
        public const int SUPPORT_TYPE_BATTERY = 2;
        
        public const int SUPPORT_TYPE_FAN = 3;
        
        public const int SUPPORT_TYPE_POWER_SUPPLY = 4;
        
        // Starts at 0, SUPPORT_TYPE_UNKNOWN, unless it is set otherwise.
        private int value;
        
        private const long serialVersionUID = (long)1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SupportCruType()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // Writes one int and nothing else; for example, SUPPORT_TYPE_FAN goes out as 3.
            xdros.putInt(this.value);
        }
        
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Overwrites the code with the next int in the stream, consuming four bytes.
            this.value = xdris.getInt();
        }
        
        // Copies the code from sct, so the two objects are independent afterwards; sct must not be
        // null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SupportCruType(SupportCruType sct)
        {
            SupportCruType _this = this;
            this.value = sct.value;
        }
        
        // Stores i without a check, so new SupportCruType(7) holds a code that no constant names.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SupportCruType(int i)
        {
            SupportCruType _this = this;
            this.value = i;
        }
        
        public virtual int getValue()
        {
            return this.value;
        }

        // Places the instance in a java.io.Serializable value.
        public static implicit operator java.io.Serializable(SupportCruType obj)
        {
            java.io.Serializable result = default;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
            return result;
        }
        
        public virtual void setValue(int i)
        {
            this.value = i;
        }
        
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
        protected SupportCruType(SerializationInfo arg_1, StreamingContext arg_2)
        {
            Serialization.readObject(this, arg_1);
        }
    }
}
