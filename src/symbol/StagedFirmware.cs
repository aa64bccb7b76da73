namespace devmgr.versioned.symbol {
    /// <summary>
    /// Versions of controller firmware staged for activation. The three 4-byte and one 17-byte
    /// opaque fields have fixed widths that both sides must agree on.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstant" +
        "s" })]
    [System.SerializableAttribute()]
    public class StagedFirmware : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StagedFirmware() {
        }
        
        private bool stagedFwValid;
        
        private byte[] fwVersion;
        
        private byte[] appVersion;
        
        private byte[] bootVersion;
        
        private byte[] nvsramVersion;
        
        private long timeStamp;
        
        private string nvsramVersionString;
        
        private const long serialVersionUID = 1L;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StagedFirmware(global::devmgr.versioned.symbol.StagedFirmware sf) {
            unchecked {
                {
                    this.stagedFwValid = sf.stagedFwValid;
                    // The byte arrays and string are shared with sf, not duplicated. Writing into
                    // one array's bytes shows through both objects.
                    this.fwVersion = sf.fwVersion;
                    this.appVersion = sf.appVersion;
                    this.bootVersion = sf.bootVersion;
                    this.nvsramVersion = sf.nvsramVersion;
                    this.timeStamp = sf.timeStamp;
                    this.nvsramVersionString = sf.nvsramVersionString;
                }
            }
        }
        
        public virtual bool getStagedFwValid() {
            return this.stagedFwValid;
        }
        
        public virtual void setStagedFwValid(bool b) {
            unchecked {
                // The round trip through an int always yields b unchanged. The stored value is
                // simply b.
                int i = b ? 1 : 0;
                this.stagedFwValid = i != 0;
            }
        }
        
        public virtual byte[] getFwVersion() {
            return this.fwVersion;
        }
        
        public virtual void setFwVersion(byte[] barr) {
            this.fwVersion = barr;
        }
        
        public virtual byte[] getAppVersion() {
            return this.appVersion;
        }
        
        public virtual void setAppVersion(byte[] barr) {
            this.appVersion = barr;
        }
        
        public virtual byte[] getBootVersion() {
            return this.bootVersion;
        }
        
        public virtual void setBootVersion(byte[] barr) {
            this.bootVersion = barr;
        }
        
        public virtual byte[] getNvsramVersion() {
            return this.nvsramVersion;
        }
        
        public virtual void setNvsramVersion(byte[] barr) {
            this.nvsramVersion = barr;
        }
        
        public virtual long getTimeStamp() {
            return this.timeStamp;
        }
        
        public virtual void setTimeStamp(long l) {
            this.timeStamp = l;
        }
        
        public virtual string getNvsramVersionString() {
            return this.nvsramVersionString;
        }
        
        public virtual void setNvsramVersionString(string str) {
            this.nvsramVersionString = str;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            unchecked {
                int s = xdros.prepareLength();
                xdros.putBoolean(this.stagedFwValid);
                // These fixed widths are part of the wire layout. The arrays must hold exactly
                // these sizes when encoded; XDR pads the 17-byte field to a multiple of four on
                // the wire.
                xdros.putFixedOpaque(this.fwVersion, 4);
                xdros.putFixedOpaque(this.appVersion, 4);
                xdros.putFixedOpaque(this.bootVersion, 4);
                xdros.putFixedOpaque(this.nvsramVersion, 17);
                // The timestamp is a 64-bit value taking eight bytes. Its unit and epoch are not
                // set by this class.
                xdros.putLong(this.timeStamp);
                // The string follows the fixed fields, so it is the only part of this record whose
                // length varies.
                xdros.putString(this.nvsramVersionString);
                xdros.setLength(s);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            unchecked {
                int endPos = xdris.getInt() + xdris.getPosition();
                if (xdris.getPosition() < endPos) {
                    this.stagedFwValid = xdris.getBoolean();
                }
                if (xdris.getPosition() < endPos) {
                    // Each fixed opaque read returns a new array of the stated size, which
                    // replaces any array set earlier.
                    this.fwVersion = xdris.getFixedOpaque(4);
                }
                if (xdris.getPosition() < endPos) {
                    this.appVersion = xdris.getFixedOpaque(4);
                }
                if (xdris.getPosition() < endPos) {
                    this.bootVersion = xdris.getFixedOpaque(4);
                }
                if (xdris.getPosition() < endPos) {
                    this.nvsramVersion = xdris.getFixedOpaque(17);
                }
                if (xdris.getPosition() < endPos) {
                    // A payload that ends before the timestamp leaves the timestamp and the
                    // version string unchanged.
                    this.timeStamp = xdris.getLong();
                }
                if (xdris.getPosition() < endPos) {
                    this.nvsramVersionString = xdris.getString();
                }
                xdris.skip(endPos - xdris.getPosition());
            }
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) {
            this.GetObjectData(p0, p1);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected StagedFirmware(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
        
        public static implicit operator global::java.io.Serializable(StagedFirmware o) {
            return global::java.io.Serializable.Cast(o);
        }
    }
}
