/*
 * Wraps one integer record-type code, with named constants 1 to 5 for its known values, and
 * converts it to and from XDR as a single bare int with no length prefix.
 * UnreadableSectorTableEntry encodes it as the last field of its own record by calling these
 * methods on the same stream.
 */
namespace devmgr.versioned.symbol {
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    
    
    [System.SerializableAttribute()]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
            "devmgr.versioned.jrpc.XDRType",
            "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [IKVM.Attributes.SourceFileAttribute(null)]
    public class UsmRecordType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // These named values are for callers. No method here compares the stored value against
        // them.
        public const int USM_RECORD_TYPE_PHYSICAL = 1;
        
        public const int USM_RECORD_TYPE_LOGICAL = 2;
        
        public const int USM_RECORD_TYPE_INJECTED = 3;
        
        public const int USM_RECORD_TYPE_EDC_ERROR = 4;
        
        public const int USM_RECORD_TYPE_INCONSISTENT = 5;
        
        // Not checked against the constants: any int can be set, encoded or decoded. A default
        // instance holds 0, which matches none of the constants.
        private int value;
        
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UsmRecordType() {
        }
        
        // Writes only the value, four bytes in XDR, with no length word in front.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            
            #line 46
            xdros.putInt(this.value);
        }
        
        // Reads exactly one int. There is no end-of-record check here, so the caller must have
        // positioned the stream at this field.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            
            #line 51
            this.value = xdris.getInt();
        }
        
        // Copies the code from another instance, after which the two change independently. A null
        // argument throws NullReferenceException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UsmRecordType(UsmRecordType urt) {
            
            #line 324
            this.value = urt.value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UsmRecordType(int i) {
            
            #line 332
            this.value = i;
        }
        
        public virtual int getValue() {
            
            #line 339
            return this.value;
        }
        
        // Stores i without validation, so, for example, 9 is kept even though no constant names
        // it.
        public virtual void setValue(int i) {
            
            #line 339
            this.value = i;
        }
        
        // Each conversion wraps the instance in a new IKVM serializable wrapper for APIs that take
        // java.io.Serializable.
        public static implicit operator java.io.Serializable(UsmRecordType value) {
            return new ikvm.@internal.SerializableWrapper(value);
        }

        // Delegates .NET serialization to the IKVM helper. Callers need the
        // serialization-formatter permission.
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
        [IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            this.GetObjectData(info, context);
        }
        
        // Restores the value through the IKVM helper during deserialization.
        [IKVM.Attributes.HideFromJava]
        protected UsmRecordType(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
