namespace devmgr.versioned.symbol {
    /// <summary>
    /// Wraps a single int port-state code. It is encoded bare, with no length prefix, so its slot
    /// in an enclosing record is a fixed four bytes.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstant" +
        "s" })]
    [System.SerializableAttribute()]
    public class SocPortState : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        
        // The codes run from 0 to 18. Codes from 5 upward are bypass states, each giving a reason;
        // 14 and 15 are the manual and redundant bypasses.
        public const int SOC_PORT_STATE_UNKNOWN = 0;
        
        public const int SOC_PORT_STATE_INSERTED = 1;
        
        public const int SOC_PORT_STATE_INSERTED_MANUAL = 2;
        
        public const int SOC_PORT_STATE_LOOPBACK = 3;
        
        public const int SOC_PORT_STATE_DIAG_XMIT = 4;
        
        public const int SOC_PORT_STATE_BYPASSED = 5;
        
        public const int SOC_PORT_STATE_BYP_NO_FRU = 6;
        
        public const int SOC_PORT_STATE_BYP_TX_FAULT = 7;
        
        public const int SOC_PORT_STATE_BYP_LIP_F8 = 8;
        
        public const int SOC_PORT_STATE_BYP_DATA_TIMEOUT = 9;
        
        public const int SOC_PORT_STATE_BYP_RX_LOS = 10;
        
        public const int SOC_PORT_STATE_BYP_SYNC_LOSS = 11;
        
        public const int SOC_PORT_STATE_BYP_LIP_ISOL = 12;
        
        public const int SOC_PORT_STATE_BYP_PTBI = 13;
        
        public const int SOC_PORT_STATE_BYP_MANUAL = 14;
        
        public const int SOC_PORT_STATE_BYP_REDUNDANT = 15;
        
        public const int SOC_PORT_STATE_BYP_SNOOP = 16;
        
        public const int SOC_PORT_STATE_BYP_CRC_THRESH = 17;
        
        public const int SOC_PORT_STATE_BYP_INVALID_OS_THRESH = 18;
        
        private int value;
        
        private const long serialVersionUID = 1L;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SocPortState() {
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            unchecked {
                // There is no length word here, unlike the enclosing records. Adding a field to
                // this type would shift every field after it in SocPortDiagnosticData.
                xdros.putInt(this.value);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            unchecked {
                // This reads exactly one int with no bounds check. The enclosing record's position
                // test decides whether this call is made at all.
                this.value = xdris.getInt();
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SocPortState(global::devmgr.versioned.symbol.SocPortState sps) {
            unchecked {
                {
                    this.value = sps.value;
                }
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SocPortState(int i) {
            unchecked {
                this.value = i;
            }
        }
        
        public virtual int getValue() {
            return this.value;
        }
        
        public virtual void setValue(int i) {
            this.value = i;
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) {
            this.GetObjectData(p0, p1);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected SocPortState(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
        
        public static implicit operator global::java.io.Serializable(SocPortState o) {
            return global::java.io.Serializable.Cast(o);
        }
    }
}
