namespace devmgr.versioned.symbol {
    /// <summary>
    /// Syslog forwarding settings. On the wire the enabled flag comes first, then the port, then
    /// the address, which is not the order the fields are declared in.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstant" +
        "s" })]
    [System.SerializableAttribute()]
    public class SyslogConfiguration : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SyslogConfiguration() {
            unchecked {
                {
                    // The address is created up front so that xdrDecode can decode into it in
                    // place and xdrEncode never sees null after default construction.
                    this.syslogServerIpAddress = new global::devmgr.versioned.symbol.IpVxAddress();
                }
            }
        }
        
        private global::devmgr.versioned.symbol.IpVxAddress syslogServerIpAddress;
        
        private bool syslogEnabled;
        
        private int syslogServerPortNumber;
        
        private const long serialVersionUID = 1L;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            unchecked {
                int s = xdros.prepareLength();
                xdros.putBoolean(this.syslogEnabled);
                xdros.putInt(this.syslogServerPortNumber);
                // The address is encoded last. Its own layout follows the port number, so moving
                // this call changes how every later byte is interpreted.
                this.syslogServerIpAddress.xdrEncode(xdros);
                xdros.setLength(s);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            unchecked {
                int endPos = xdris.getInt() + xdris.getPosition();
                if (xdris.getPosition() < endPos) {
                    this.syslogEnabled = xdris.getBoolean();
                }
                if (xdris.getPosition() < endPos) {
                    // The port is taken as any int. Nothing here limits it to a particular range.
                    this.syslogServerPortNumber = xdris.getInt();
                }
                if (xdris.getPosition() < endPos) {
                    // The address decodes into the existing instance. If that instance is shared
                    // with a copy, decoding changes the copy's address as well.
                    this.syslogServerIpAddress.xdrDecode(xdris);
                }
                xdris.skip(endPos - xdris.getPosition());
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SyslogConfiguration(global::devmgr.versioned.symbol.SyslogConfiguration sc) {
            unchecked {
                {
                    // The new address is replaced three lines below. The copy gets its
                    // own address object, copied from sc's.
                    this.syslogServerIpAddress = new global::devmgr.versioned.symbol.IpVxAddress();
                    this.syslogEnabled = sc.syslogEnabled;
                    this.syslogServerPortNumber = sc.syslogServerPortNumber;
                    this.syslogServerIpAddress = new global::devmgr.versioned.symbol.IpVxAddress(sc.syslogServerIpAddress);
                }
            }
        }
        
        public virtual bool getSyslogEnabled() {
            return this.syslogEnabled;
        }
        
        public virtual void setSyslogEnabled(bool b) {
            unchecked {
                int i = b ? 1 : 0;
                // The conversion through an int always gives back b.
                this.syslogEnabled = i != 0;
            }
        }
        
        public virtual int getSyslogServerPortNumber() {
            return this.syslogServerPortNumber;
        }
        
        public virtual void setSyslogServerPortNumber(int i) {
            this.syslogServerPortNumber = i;
        }
        
        public virtual global::devmgr.versioned.symbol.IpVxAddress getSyslogServerIpAddress() {
            return this.syslogServerIpAddress;
        }
        
        // Passing null is stored as given, and a later xdrEncode would then fail on the null
        // address.
        public virtual void setSyslogServerIpAddress(global::devmgr.versioned.symbol.IpVxAddress iva) {
            this.syslogServerIpAddress = iva;
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) {
            this.GetObjectData(p0, p1);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected SyslogConfiguration(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
        
        public static implicit operator global::java.io.Serializable(SyslogConfiguration o) {
            return global::java.io.Serializable.Cast(o);
        }
    }
}
