/*
 * Holds one integer delay period with declared bounds of 0 and 3600 and converts it to and from
 * XDR as a single bare int. Nothing in the type enforces the bounds: the constructors, setValue
 * and xdrDecode all store whatever int they receive, and xdrEncode writes it back unchanged.
 */
namespace devmgr.versioned.symbol {
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    
    
    [System.SerializableAttribute()]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
            "devmgr.versioned.jrpc.XDRType",
            "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [IKVM.Attributes.SourceFileAttribute(null)]
    public class VolXferAlertDelayPeriod : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Bounds published for callers. None of this type's methods compare the value against
        // them.
        public const int VOL_XFER_ALERT_DELAY_MIN = 0;
        
        public const int VOL_XFER_ALERT_DELAY_MAX = 3600;
        
        // Holds 0, the lower bound, after the no-argument constructor and until setValue or
        // xdrDecode changes it.
        private int value;
        
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolXferAlertDelayPeriod() {
        }
        
        // Copies the period from another instance. A null argument throws NullReferenceException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolXferAlertDelayPeriod(VolXferAlertDelayPeriod vxadp) {
            
            #line 228
            this.value = vxadp.value;
        }
        
        // Stores i unchanged, so, for example, 4000 is kept even though it is above
        // VOL_XFER_ALERT_DELAY_MAX.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolXferAlertDelayPeriod(int i) {
            
            #line 236
            this.value = i;
        }
        
        public virtual int getValue() {
            
            #line 243
            return this.value;
        }
        
        public virtual void setValue(int i) {
            
            #line 243
            this.value = i;
        }
        
        // Writes only the value, with no length prefix, so a reader must take exactly one int at
        // this point.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            
            #line 251
            xdros.putInt(this.value);
        }
        
        // Overwrites the value with the next int and performs no range check.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            
            #line 254
            this.value = xdris.getInt();
        }
        
        // Each conversion returns a new IKVM wrapper so the object can be passed as
        // java.io.Serializable.
        public static implicit operator java.io.Serializable(VolXferAlertDelayPeriod value) {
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
        
        // Restores the value through the IKVM helper when .NET deserializes the object.
        [IKVM.Attributes.HideFromJava]
        protected VolXferAlertDelayPeriod(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
