namespace devmgr.versioned.symbol {
    /// <summary>
    /// Diagnostic counters for one switch-on-chip port. The wire order is port state, insertion
    /// count, loop state, then nine ints. xdrDecode must read them in that same order.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstant" +
        "s" })]
    [System.SerializableAttribute()]
    public class SocPortDiagnosticData : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SocPortDiagnosticData() {
            unchecked {
                {
                    // Both nested states are created up front so that xdrEncode and xdrDecode can
                    // call into them without a null check. A decode that stops early leaves them
                    // at their defaults.
                    this.portState = new global::devmgr.versioned.symbol.SocPortState();
                    this.loopState = new global::devmgr.versioned.symbol.SocLoopState();
                }
            }
        }
        
        private global::devmgr.versioned.symbol.SocPortState portState;
        
        private global::devmgr.versioned.symbol.SocLoopState loopState;
        
        private int portInsertionCount;
        
        private int loopUpCount;
        
        private int crcErrorCount;
        
        private int relativeFrequencyDriftErrorAverage;
        
        private int loopCycleCount;
        
        private int osErrorCount;
        
        private int portConnectionsAttemptedCount;
        
        private int portConnectionsHeldOffCount;
        
        private int portUtilization;
        
        private const long serialVersionUID = 1L;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            unchecked {
                // Every field written between prepareLength and setLength(s) counts toward the
                // length word that xdrDecode reads first. A new field must go before setLength,
                // and only after all existing fields, so older readers can skip it.
                int s = xdros.prepareLength();
                // The port state sits between two ints, not beside loopState. Reordering these
                // lines breaks decoding on any peer that uses this layout.
                this.portState.xdrEncode(xdros);
                xdros.putInt(this.portInsertionCount);
                this.loopState.xdrEncode(xdros);
                xdros.putInt(this.loopUpCount);
                xdros.putInt(this.crcErrorCount);
                xdros.putInt(this.relativeFrequencyDriftErrorAverage);
                xdros.putInt(this.loopCycleCount);
                xdros.putInt(this.osErrorCount);
                xdros.putInt(this.portConnectionsAttemptedCount);
                xdros.putInt(this.portConnectionsHeldOffCount);
                xdros.putInt(this.portUtilization);
                xdros.setLength(s);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            unchecked {
                // getInt() runs before getPosition(), so endPos is measured from just past the
                // length word. For example, a length of 48 read with the stream then at 200 gives
                // endPos 248.
                int endPos = xdris.getInt() + xdris.getPosition();
                // Each field is read only while bytes remain. A shorter payload leaves the later
                // fields at their current values, which are zero or the constructor defaults on a
                // fresh object.
                if (xdris.getPosition() < endPos) {
                    this.portState.xdrDecode(xdris);
                }
                if (xdris.getPosition() < endPos) {
                    this.portInsertionCount = xdris.getInt();
                }
                if (xdris.getPosition() < endPos) {
                    this.loopState.xdrDecode(xdris);
                }
                if (xdris.getPosition() < endPos) {
                    this.loopUpCount = xdris.getInt();
                }
                if (xdris.getPosition() < endPos) {
                    this.crcErrorCount = xdris.getInt();
                }
                if (xdris.getPosition() < endPos) {
                    this.relativeFrequencyDriftErrorAverage = xdris.getInt();
                }
                if (xdris.getPosition() < endPos) {
                    this.loopCycleCount = xdris.getInt();
                }
                if (xdris.getPosition() < endPos) {
                    this.osErrorCount = xdris.getInt();
                }
                if (xdris.getPosition() < endPos) {
                    this.portConnectionsAttemptedCount = xdris.getInt();
                }
                if (xdris.getPosition() < endPos) {
                    this.portConnectionsHeldOffCount = xdris.getInt();
                }
                if (xdris.getPosition() < endPos) {
                    this.portUtilization = xdris.getInt();
                }
                // Any bytes past the last known field are skipped, so a longer payload from a
                // newer peer still leaves the stream at the next record. When every field was
                // read, this skips zero bytes.
                xdris.skip(endPos - xdris.getPosition());
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SocPortDiagnosticData(global::devmgr.versioned.symbol.SocPortDiagnosticData spdd) {
            unchecked {
                {
                    this.portState = new global::devmgr.versioned.symbol.SocPortState();
                    this.loopState = new global::devmgr.versioned.symbol.SocLoopState();
                    this
                        .portState = new global::devmgr.versioned.symbol.SocPortState(spdd.portState);
                    this.portInsertionCount = spdd.portInsertionCount;
                    this.loopState = new global::devmgr.versioned.symbol.SocLoopState(spdd.loopState);
                    this.loopUpCount = spdd.loopUpCount;
                    this.crcErrorCount = spdd.crcErrorCount;
                    this.relativeFrequencyDriftErrorAverage = spdd.relativeFrequencyDriftErrorAverage
                        ;
                    this.loopCycleCount = spdd.loopCycleCount;
                    this.osErrorCount = spdd.osErrorCount;
                    this.portConnectionsAttemptedCount = spdd.portConnectionsAttemptedCount;
                    this.portConnectionsHeldOffCount = spdd.portConnectionsHeldOffCount;
                    this.portUtilization = spdd.portUtilization;
                }
            }
        }
        
        public virtual global::devmgr.versioned.symbol.SocPortState getPortState() {
            return this.portState;
        }
        
        public virtual void setPortState(global::devmgr.versioned.symbol.SocPortState sps) {
            this.portState = sps;
        }
        
        public virtual int getPortInsertionCount() {
            return this.portInsertionCount;
        }
        
        public virtual void setPortInsertionCount(int i) {
            this.portInsertionCount = i;
        }
        
        public virtual global::devmgr.versioned.symbol.SocLoopState getLoopState() {
            return this.loopState;
        }
        
        public virtual void setLoopState(global::devmgr.versioned.symbol.SocLoopState sls) {
            this.loopState = sls;
        }
        
        public virtual int getLoopUpCount() {
            return this.loopUpCount;
        }
        
        public virtual void setLoopUpCount(int i) {
            this.loopUpCount = i;
        }
        
        public virtual int getCrcErrorCount() {
            return this.crcErrorCount;
        }
        
        public virtual void setCrcErrorCount(int i) {
            this.crcErrorCount = i;
        }
        
        public virtual int getRelativeFrequencyDriftErrorAverage() {
            return this.relativeFrequencyDriftErrorAverage;
        }
        
        public virtual void setRelativeFrequencyDriftErrorAverage(int i) {
            this.relativeFrequencyDriftErrorAverage = i;
        }
        
        public virtual int getLoopCycleCount() {
            return this.loopCycleCount;
        }
        
        public virtual void setLoopCycleCount(int i) {
            this.loopCycleCount = i;
        }
        
        public virtual int getOsErrorCount() {
            return this.osErrorCount;
        }
        
        public virtual void setOsErrorCount(int i) {
            this.osErrorCount = i;
        }
        
        public virtual int getPortConnectionsAttemptedCount() {
            return this.portConnectionsAttemptedCount;
        }
        
        public virtual void setPortConnectionsAttemptedCount(int i) {
            this.portConnectionsAttemptedCount = i;
        }
        
        public virtual int getPortConnectionsHeldOffCount() {
            return this.portConnectionsHeldOffCount;
        }
        
        public virtual void setPortConnectionsHeldOffCount(int i) {
            this.portConnectionsHeldOffCount = i;
        }
        
        public virtual int getPortUtilization() {
            return this.portUtilization;
        }
        
        public virtual void setPortUtilization(int i) {
            this.portUtilization = i;
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) {
            this.GetObjectData(p0, p1);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected SocPortDiagnosticData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
        
        public static implicit operator global::java.io.Serializable(SocPortDiagnosticData o) {
            return global::java.io.Serializable.Cast(o);
        }
    }
}
