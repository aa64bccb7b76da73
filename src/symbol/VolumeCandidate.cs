/*
 * Holds one candidate layout for a new volume and moves it across the wire as a single record.
 * xdrEncode writes a length placeholder, then every field in a fixed order, then fills in the
 * length. xdrDecode reads fields in that same order and stops at the recorded length, so a peer
 * that writes fewer or more fields can still exchange records. The copy constructor and the
 * ISerializable members give two further ways to duplicate an instance, the second through IKVM's
 * Java serialization bridge.
 */
namespace devmgr.versioned.symbol {
    using System;
    using java.io;
    using java.lang;
    
    [global::System.Serializable()]
    [global::IKVM.Attributes.Implements(new string[] {
            "devmgr.versioned.jrpc.XDRType",
            "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [global::IKVM.Attributes.SourceFile(null)]
    public class VolumeCandidate : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        
        // The object-valued fields are decoded in place by calling their own xdrDecode and encoded
        // by calling their xdrEncode, so both would throw NullReferenceException on a null field;
        // keep them non-null when using the setters.
        private RAIDLevel raidLevel;
        
        private FreeExtentRef freeExtentRef;
        
        private DriveRefList driveRefList;
        
        private CandidateSelectionType candidateSelectionType;
        
        private PhysicalDriveType phyDriveType;
        
        private SecurityType securityType;
        
        private DriveMediaType driveMediaType;
        
        private bool trayLossProtection;
        
        // Both sizes travel through putLong and getLong; nothing here checks their units or that
        // usableSize is at most rawSize.
        private long rawSize;
        
        private long usableSize;
        
        private int driveCount;
        
        private bool spindleSpeedMatch;
        
        private int spindleSpeed;
        
        private bool dssPreallocEnabled;
        
        private bool drawerLossProtection;
        
        // Version tag checked by Java serialization, which the IKVM bridge below uses; changing it
        // makes instances serialized under the old value fail to deserialize.
        private const long serialVersionUID = 1L;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeCandidate() {
            this.raidLevel = new RAIDLevel();
            this.freeExtentRef = new FreeExtentRef();
            this.driveRefList = new DriveRefList();
            this.candidateSelectionType = new CandidateSelectionType();
            this.phyDriveType = new PhysicalDriveType();
            this.securityType = new SecurityType();
            this.driveMediaType = new DriveMediaType();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            // Reserves space for the record's byte count before any field is written; setLength
            // fills it in at the end, and that count is what lets xdrDecode find where the record
            // stops.
            int xdrLengthPos = xdros.prepareLength();
            // The wire order is not the declaration order, and xdrDecode must read in exactly this
            // order; append any new field after driveMediaType so older readers can skip it.
            this.raidLevel.xdrEncode(xdros);
            xdros.putBoolean(this.trayLossProtection);
            xdros.putLong(this.rawSize);
            xdros.putLong(this.usableSize);
            xdros.putInt(this.driveCount);
            this.freeExtentRef.xdrEncode(xdros);
            this.driveRefList.xdrEncode(xdros);
            this.candidateSelectionType.xdrEncode(xdros);
            xdros.putBoolean(this.spindleSpeedMatch);
            xdros.putInt(this.spindleSpeed);
            this.phyDriveType.xdrEncode(xdros);
            xdros.putBoolean(this.dssPreallocEnabled);
            this.securityType.xdrEncode(xdros);
            xdros.putBoolean(this.drawerLossProtection);
            this.driveMediaType.xdrEncode(xdros);
            // Must come after the last field is written, or the stored length leaves out the bytes
            // written after it.
            xdros.setLength(xdrLengthPos);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // C# evaluates left to right, so getInt consumes the prefix before getPosition is
            // read; the prefix counts the bytes after itself, which makes the sum the absolute
            // offset where this record ends.
            int xdrLengthPos = (xdris.getInt() + xdris.getPosition());
            // Each field is read only while bytes of this record remain. A record from a writer
            // that knew fewer fields ends early, and the unread fields keep their current values,
            // which are the constructor defaults on a fresh object. For example, if the record
            // ends right after driveCount, freeExtentRef through driveMediaType are left
            // untouched.
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.raidLevel.xdrDecode(xdris);
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.trayLossProtection = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.rawSize = xdris.getLong();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.usableSize = xdris.getLong();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.driveCount = xdris.getInt();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.freeExtentRef.xdrDecode(xdris);
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.driveRefList.xdrDecode(xdris);
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.candidateSelectionType.xdrDecode(xdris);
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.spindleSpeedMatch = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.spindleSpeed = xdris.getInt();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.phyDriveType.xdrDecode(xdris);
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.dssPreallocEnabled = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.securityType.xdrDecode(xdris);
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.drawerLossProtection = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.driveMediaType.xdrDecode(xdris);
            }
            // Discards trailing bytes this reader does not know, such as fields a newer writer
            // appended, leaving the stream at the start of whatever follows; when every byte was
            // consumed the count is zero.
            xdris.skip((xdrLengthPos - xdris.getPosition()));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeCandidate(VolumeCandidate vc) {
            this.raidLevel = new RAIDLevel();
            this.freeExtentRef = new FreeExtentRef();
            this.driveRefList = new DriveRefList();
            this.candidateSelectionType = new CandidateSelectionType();
            this.phyDriveType = new PhysicalDriveType();
            this.securityType = new SecurityType();
            this.driveMediaType = new DriveMediaType();
            this.raidLevel = new RAIDLevel(vc.raidLevel);
            this.trayLossProtection = vc.trayLossProtection;
            this.rawSize = vc.rawSize;
            this.usableSize = vc.usableSize;
            this.driveCount = vc.driveCount;
            this.freeExtentRef = new FreeExtentRef(vc.freeExtentRef);
            this.driveRefList = new DriveRefList(vc.driveRefList);
            this.candidateSelectionType = new CandidateSelectionType(vc.candidateSelectionType);
            this.spindleSpeedMatch = vc.spindleSpeedMatch;
            this.spindleSpeed = vc.spindleSpeed;
            this.phyDriveType = new PhysicalDriveType(vc.phyDriveType);
            this.dssPreallocEnabled = vc.dssPreallocEnabled;
            this.securityType = new SecurityType(vc.securityType);
            this.drawerLossProtection = vc.drawerLossProtection;
            this.driveMediaType = new DriveMediaType(vc.driveMediaType);
        }
        
        public virtual RAIDLevel getRaidLevel() {
            return this.raidLevel;
        }
        
        // Accepts null, but a null here makes the next xdrEncode or xdrDecode throw.
        public virtual void setRaidLevel(RAIDLevel raidl) {
            this.raidLevel = raidl;
        }
        
        public virtual bool getTrayLossProtection() {
            return this.trayLossProtection;
        }
        
        public virtual void setTrayLossProtection(bool b) {
            // The round trip through an int stores b unchanged; the other boolean setters follow
            // the same pattern.
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.trayLossProtection = tempVar != 0;
        }
        
        public virtual long getRawSize() {
            return this.rawSize;
        }
        
        public virtual void setRawSize(long l) {
            this.rawSize = l;
        }
        
        public virtual long getUsableSize() {
            return this.usableSize;
        }
        
        public virtual void setUsableSize(long l) {
            this.usableSize = l;
        }
        
        public virtual int getDriveCount() {
            return this.driveCount;
        }
        
        public virtual void setDriveCount(int i) {
            this.driveCount = i;
        }
        
        public virtual FreeExtentRef getFreeExtentRef() {
            return this.freeExtentRef;
        }
        
        // Like the other object setters, the value replaces the nested object that xdrDecode would
        // otherwise fill in place.
        public virtual void setFreeExtentRef(FreeExtentRef fer) {
            this.freeExtentRef = fer;
        }
        
        public virtual DriveRefList getDriveRefList() {
            return this.driveRefList;
        }
        
        public virtual void setDriveRefList(DriveRefList drl) {
            this.driveRefList = drl;
        }
        
        public virtual CandidateSelectionType getCandidateSelectionType() {
            return this.candidateSelectionType;
        }
        
        public virtual void setCandidateSelectionType(CandidateSelectionType cst) {
            this.candidateSelectionType = cst;
        }
        
        public virtual bool getSpindleSpeedMatch() {
            return this.spindleSpeedMatch;
        }
        
        public virtual void setSpindleSpeedMatch(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.spindleSpeedMatch = tempVar != 0;
        }
        
        public virtual int getSpindleSpeed() {
            return this.spindleSpeed;
        }
        
        public virtual void setSpindleSpeed(int i) {
            this.spindleSpeed = i;
        }
        
        public virtual PhysicalDriveType getPhyDriveType() {
            return this.phyDriveType;
        }
        
        public virtual void setPhyDriveType(PhysicalDriveType pdt) {
            this.phyDriveType = pdt;
        }
        
        public virtual bool getDssPreallocEnabled() {
            return this.dssPreallocEnabled;
        }
        
        public virtual void setDssPreallocEnabled(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.dssPreallocEnabled = tempVar != 0;
        }
        
        public virtual SecurityType getSecurityType() {
            return this.securityType;
        }
        
        public virtual void setSecurityType(SecurityType st) {
            this.securityType = st;
        }
        
        public virtual bool getDrawerLossProtection() {
            return this.drawerLossProtection;
        }
        
        public virtual void setDrawerLossProtection(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.drawerLossProtection = tempVar != 0;
        }
        
        public virtual DriveMediaType getDriveMediaType() {
            return this.driveMediaType;
        }
        
        public virtual void setDriveMediaType(DriveMediaType dmt) {
            this.driveMediaType = dmt;
        }
        
        [global::IKVM.Attributes.HideFromJava()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        // Explicit interface implementation that forwards to the overridable method above, so a
        // subclass can change what gets written.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) {
            GetObjectData(p0, p1);
        }

        [global::IKVM.Attributes.HideFromJava()]
        protected VolumeCandidate(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
