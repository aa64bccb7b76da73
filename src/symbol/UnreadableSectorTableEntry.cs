/*
 * Holds one entry describing an unreadable sector: a volume reference and volume LBA, a tray, slot
 * and drive LBA, a time stamp and a record type. It converts the entry to and from XDR. xdrEncode
 * writes the fields inside a length-prefixed record, and xdrDecode uses that length to read only
 * the fields the record holds and then skip anything beyond them, so both methods must list the
 * fields in the same order. The two nested objects, AbstractVolRef and UsmRecordType, encode
 * themselves into the same stream. They are held by reference, so the getters hand out the live
 * instances.
 */
namespace devmgr.versioned.symbol {
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    
    
    [System.SerializableAttribute()]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
            "devmgr.versioned.jrpc.XDRType",
            "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [IKVM.Attributes.SourceFileAttribute(null)]
    public class UnreadableSectorTableEntry : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Both public constructors set this to a new object. xdrEncode calls it directly, so
        // storing null through setVolumeRef makes a later encode throw NullReferenceException.
        private AbstractVolRef volumeRef;
        
        // Follows the same nullness rule as volumeRef. It is encoded last, after the time stamp.
        private UsmRecordType recordType;
        
        private long volumeLBA;
        
        private int trayNo;
        
        private int slotNo;
        
        private long driveLBA;
        
        private long timeStamp;
        
        private const long serialVersionUID = 1L;
        
        // Starts with empty nested objects and all numeric fields at 0, so a fresh entry can be
        // encoded at once or used as the target of xdrDecode.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UnreadableSectorTableEntry() {
            
            #line 44
            this.volumeRef = new AbstractVolRef();
            
            #line 312
            this.recordType = new UsmRecordType();
        }
        
        // Copies the numeric fields and builds new nested objects from the source's objects
        // through their copy constructors, so calling a setter on the copy does not replace the
        // source's nested objects. A null source throws NullReferenceException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UnreadableSectorTableEntry(UnreadableSectorTableEntry uste) {
            
            #line 52
            this.volumeRef = new AbstractVolRef();
            
            #line 312
            this.recordType = new UsmRecordType();
            
            #line 53
            // This is a new AbstractVolRef built from the source's object, not the same reference.
            this.volumeRef = new AbstractVolRef(uste.volumeRef);
            
            #line 54
            this.volumeLBA = uste.volumeLBA;
            
            #line 55
            this.trayNo = uste.trayNo;
            
            #line 56
            this.slotNo = uste.slotNo;
            
            #line 57
            this.driveLBA = uste.driveLBA;
            
            #line 58
            this.timeStamp = uste.timeStamp;
            
            #line 62
            // UsmRecordType's copy constructor copies its int, so the two entries' record types
            // can change independently.
            this.recordType = new UsmRecordType(uste.recordType);
        }
        
        // Returns the held instance, not a copy. Changes made through it show up in the next
        // xdrEncode.
        public virtual AbstractVolRef getVolumeRef() {
            
            #line 74
            return this.volumeRef;
        }
        
        // Stores the given reference as it is. It must be non-null before xdrEncode runs.
        public virtual void setVolumeRef(AbstractVolRef avr) {
            
            #line 74
            this.volumeRef = avr;
        }
        
        public virtual long getVolumeLBA() {
            
            #line 81
            return this.volumeLBA;
        }
        
        public virtual void setVolumeLBA(long l) {
            
            #line 81
            this.volumeLBA = l;
        }
        
        public virtual int getTrayNo() {
            
            #line 89
            return this.trayNo;
        }
        
        public virtual void setTrayNo(int i) {
            
            #line 89
            this.trayNo = i;
        }
        
        public virtual int getSlotNo() {
            
            #line 97
            return this.slotNo;
        }
        
        public virtual void setSlotNo(int i) {
            
            #line 97
            this.slotNo = i;
        }
        
        public virtual long getDriveLBA() {
            
            #line 105
            return this.driveLBA;
        }
        
        public virtual void setDriveLBA(long l) {
            
            #line 105
            this.driveLBA = l;
        }
        
        public virtual long getTimeStamp() {
            
            #line 113
            return this.timeStamp;
        }
        
        public virtual void setTimeStamp(long l) {
            
            #line 113
            this.timeStamp = l;
        }
        
        // Returns the held instance. xdrDecode later fills this same object in place, so a caller
        // that kept it sees the decoded value.
        public virtual UsmRecordType getRecordType() {
            
            #line 313
            return this.recordType;
        }
        
        // Stores the reference as given. A null here breaks a later xdrEncode, as with
        // setVolumeRef.
        public virtual void setRecordType(UsmRecordType urt) {
            
            #line 313
            this.recordType = urt;
        }
        
        // Writes a length-prefixed record. prepareLength marks where the length goes, the fields
        // follow in a fixed order, and setLength fills in the length once the body is written.
        // xdrDecode reads that length first to find where the record ends.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            
            #line 122
            int lengthPosition = xdros.prepareLength();
            
            #line 124
            // The nested reference is written inline in the same record, ahead of the volume LBA.
            this.volumeRef.xdrEncode(xdros);
            
            #line 125
            xdros.putLong(this.volumeLBA);
            
            #line 126
            xdros.putInt(this.trayNo);
            
            #line 127
            xdros.putInt(this.slotNo);
            
            #line 128
            xdros.putLong(this.driveLBA);
            
            #line 129
            xdros.putLong(this.timeStamp);
            
            #line 316
            // The record type goes last, so a reader that reaches the end of a shorter record
            // before this point leaves its record type as it was.
            this.recordType.xdrEncode(xdros);
            
            #line 132
            // Must follow the last field so that the stored length covers the whole body.
            xdros.setLength(lengthPosition);
        }
        
        // Reads a record in the form xdrEncode writes, taking each field only while the stream
        // position is still before the record's end. Fields past the end of a shorter record keep
        // their current values, and the final skip moves past any extra trailing data.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            
            #line 135
            // getInt is evaluated before getPosition, so the end is measured from just after the
            // length word. For example, reading a length of 40 at position 100 leaves the position
            // at 104 and puts the end at 144.
            int endPosition = xdris.getInt() + xdris.getPosition();
            
            #line 138
            // The test is made only before each field, so a field that starts inside the record is
            // read whole.
            if (xdris.getPosition() < endPosition) {
                
                #line 140
                // Decodes into the existing object rather than creating a new one.
                this.volumeRef.xdrDecode(xdris);
            }
            
            #line 142
            if (xdris.getPosition() < endPosition) {
                
                #line 144
                this.volumeLBA = xdris.getLong();
            }
            
            #line 146
            if (xdris.getPosition() < endPosition) {
                
                #line 148
                this.trayNo = xdris.getInt();
            }
            
            #line 150
            if (xdris.getPosition() < endPosition) {
                
                #line 152
                this.slotNo = xdris.getInt();
            }
            
            #line 154
            if (xdris.getPosition() < endPosition) {
                
                #line 156
                this.driveLBA = xdris.getLong();
            }
            
            #line 158
            if (xdris.getPosition() < endPosition) {
                
                #line 160
                this.timeStamp = xdris.getLong();
            }
            
            #line 162
            if (xdris.getPosition() < endPosition) {
                
                #line 325
                this.recordType.xdrDecode(xdris);
            }
            
            #line 166
            // Consumes whatever the known fields left unread, such as fields that follow these in
            // a longer record. When the fields fill the record exactly, the count is zero.
            xdris.skip(endPosition - xdris.getPosition());
        }
        
        // Lets the entry be passed where java.io.Serializable is expected. Each conversion returns
        // a new IKVM wrapper around the entry.
        public static implicit operator java.io.Serializable(UnreadableSectorTableEntry value) {
            return new ikvm.@internal.SerializableWrapper(value);
        }

        // Hands .NET serialization to the IKVM helper, which writes the object's fields. The
        // attribute demands the serialization-formatter permission from callers.
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
        [IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        // This explicit interface member forwards to the virtual method, so subclasses can
        // override it.
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            this.GetObjectData(info, context);
        }
        
        // Deserialization constructor. It restores the fields through the IKVM helper and does not
        // run the public constructors' setup.
        [IKVM.Attributes.HideFromJava]
        protected UnreadableSectorTableEntry(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
