/*
 * Carries two switches for a volume's media scan, enable and parity validation, and converts them
 * to and from a length-prefixed XDR record. xdrEncode writes the two booleans between reserving
 * the length and filling it in. xdrDecode reads each switch only if the record reaches it, then
 * skips any extra bytes, so shorter and longer records from other peers still decode.
 */
namespace devmgr.versioned.symbol {
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    
    
    [System.SerializableAttribute()]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
            "devmgr.versioned.jrpc.XDRType",
            "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [IKVM.Attributes.SourceFileAttribute(null)]
    public class VolumeMediaScanParams : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Both flags default to false and are encoded in the order declared.
        private bool enable;
        
        private bool parityValidationEnable;
        
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeMediaScanParams() {
        }
        
        // With XDR's four-byte booleans the body is 8 bytes, and that is the length setLength
        // records.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            
            #line 57
            int lengthPosition = xdros.prepareLength();
            
            #line 59
            xdros.putBoolean(this.enable);
            
            #line 61
            xdros.putBoolean(this.parityValidationEnable);
            
            #line 63
            xdros.setLength(lengthPosition);
        }
        
        // Reads what xdrEncode writes, guarding each flag by the end position taken from the
        // length word.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            
            #line 66
            // The end is the length read plus the position right after reading it. A length of 4
            // means only enable is present.
            int endPosition = xdris.getInt() + xdris.getPosition();
            
            #line 69
            if (xdris.getPosition() < endPosition) {
                
                #line 71
                this.enable = xdris.getBoolean();
            }
            
            #line 73
            // Reached only when the record is at least 8 bytes long. Otherwise
            // parityValidationEnable keeps its earlier value.
            if (xdris.getPosition() < endPosition) {
                
                #line 75
                this.parityValidationEnable = xdris.getBoolean();
            }
            
            #line 77
            // For a longer record of length 12, this skips the 4 bytes after the two known flags.
            xdris.skip(endPosition - xdris.getPosition());
        }
        
        // Copies both flags. A null argument throws NullReferenceException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeMediaScanParams(VolumeMediaScanParams vmsp) {
            
            #line 41
            this.enable = vmsp.enable;
            
            #line 42
            this.parityValidationEnable = vmsp.parityValidationEnable;
        }
        
        public virtual bool getEnable() {
            
            #line 49
            return this.enable;
        }
        
        // The round trip through an int stores exactly b.
        public virtual void setEnable(bool b) {
            
            #line 50
            int flag = b ? 1 : 0;
            
            #line 49
            this.enable = flag != 0;
        }
        
        public virtual bool getParityValidationEnable() {
            
            #line 56
            return this.parityValidationEnable;
        }
        
        // Works the same way as setEnable: the stored flag equals b.
        public virtual void setParityValidationEnable(bool b) {
            
            #line 57
            int flag = b ? 1 : 0;
            
            #line 56
            this.parityValidationEnable = flag != 0;
        }
        
        // Each conversion wraps the object in a new IKVM wrapper for APIs that take
        // java.io.Serializable.
        public static implicit operator java.io.Serializable(VolumeMediaScanParams value) {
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
        
        // Restores both flags through the IKVM helper during deserialization.
        [IKVM.Attributes.HideFromJava]
        protected VolumeMediaScanParams(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
