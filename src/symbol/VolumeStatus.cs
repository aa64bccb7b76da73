/*
 * Wraps one integer volume status code, with constants 1 to 4 naming its known states, and
 * converts it to and from XDR as a single bare int with no length prefix. The code is never
 * checked, so any int can be stored, encoded and decoded, and a default instance holds 0.
 */
namespace devmgr.versioned.symbol {
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    
    
    [System.SerializableAttribute()]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
            "devmgr.versioned.jrpc.XDRType",
            "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [IKVM.Attributes.SourceFileAttribute(null)]
    public class VolumeStatus : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // These named values are for callers. No method here compares the stored value against
        // them.
        public const int VOL_STATUS_OPTIMAL = 1;
        
        public const int VOL_STATUS_DEGRADED = 2;
        
        public const int VOL_STATUS_FAILED = 3;
        
        public const int VOL_STATUS_IMPAIRED = 4;
        
        // Stays 0 until set, and 0 matches none of the constants.
        private int value;
        
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeStatus() {
        }
        
        // Writes four bytes and no length word, so an enclosing record sees this as a fixed-size
        // field.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            
            #line 49
            xdros.putInt(this.value);
        }
        
        // Reads exactly one int with no end check and no validation, so, for example, 9 is kept as
        // it is.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            
            #line 54
            this.value = xdris.getInt();
        }
        
        // Copies the code, after which the two objects change independently. A null argument
        // throws NullReferenceException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeStatus(VolumeStatus vs) {
            
            #line 223
            this.value = vs.value;
        }
        
        // Stores i unchanged, whether or not a constant names it.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeStatus(int i) {
            
            #line 231
            this.value = i;
        }
        
        public virtual int getValue() {
            
            #line 238
            return this.value;
        }
        
        public virtual void setValue(int i) {
            
            #line 238
            this.value = i;
        }
        
        // Each conversion returns a new IKVM wrapper so the object can be passed as
        // java.io.Serializable.
        public static implicit operator java.io.Serializable(VolumeStatus value) {
            return new ikvm.@internal.SerializableWrapper(value);
        }

        // Delegates .NET serialization to the IKVM helper, behind a serialization-formatter
        // permission demand.
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
        [IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            this.GetObjectData(info, context);
        }
        
        // Restores the code through the IKVM helper during deserialization.
        [IKVM.Attributes.HideFromJava]
        protected VolumeStatus(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
