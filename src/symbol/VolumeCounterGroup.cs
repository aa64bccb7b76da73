/*
 * Holds the counter set for one volume and moves it across a remote-call boundary as a
 * length-prefixed record. xdrEncode writes a controller reference and then twenty-four longs in a
 * fixed order. xdrDecode reads them back in that same order, stops at the record's declared end,
 * and skips anything past the last field it knows. The ControllerRef made by the default
 * constructor must exist before decoding, because decoding fills that object in place. Plain
 * getters and setters expose every value, and the remaining members let the instance pass through
 * Java-style and .NET serialization via IKVM.
 */
namespace devmgr.versioned.symbol {
    using System;
    
    
    [global::System.Serializable()]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { @"devmgr.versioned.jrpc.XDRType", @"devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public class VolumeCounterGroup : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        
        // xdrEncode writes this first and xdrDecode fills it in place, so it must be non-null
        // whenever either runs. Both constructors set it, but setControllerRef can replace it with
        // null.
        private global::devmgr.versioned.symbol.ControllerRef controllerRef;
        
        // Starts the twenty-four long counters. Each is written with putLong and read with
        // getLong. None is range-checked, so any long value, negatives included, passes through
        // unchanged.
        private long baseTime;
        
        private long readHitOps;
        
        private long readHitBytes;
        
        private long readHitTimeTotal;
        
        private long readHitTimeMax;
        
        private long readOps;
        
        private long readBytes;
        
        private long readTimeTotal;
        
        private long readTimeMax;
        
        // The write counters mirror the read group's layout: hit ops, bytes, total and max time,
        // then the same four for all writes.
        private long writeHitOps;
        
        private long writeHitBytes;
        
        private long writeHitTimeTotal;
        
        private long writeHitTimeMax;
        
        private long writeOps;
        
        private long writeBytes;
        
        private long writeTimeTotal;
        
        private long writeTimeMax;
        
        // The other-operations group has no byte counter, so it adds three longs rather than four.
        private long otherOps;
        
        private long otherTimeTotal;
        
        private long otherTimeMax;
        
        private long idleTime;
        
        // The three redundancy-check read counters end the record. They are the first fields a
        // shorter record can leave out, and when that happens they keep their prior values.
        private long errRedundancyChkUnrecoveredReads;
        
        private long errRedundancyChkRecoveredReads;
        
        private long errRedundancyChkIndeterminateReads;
        
        // Identifies this class's serialized form to Java serialization. Changing it makes earlier
        // serialized instances unreadable.
        private const long serialVersionUID = 1L;
        
        // Starts with every counter at zero and a fresh ControllerRef. A decode into a new
        // instance therefore has an object to fill, and encoding an untouched instance does not
        // fail.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeCounterGroup() {
            controllerRef = new global::devmgr.versioned.symbol.ControllerRef();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { @"devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
            // prepareLength reserves the length slot and returns its mark. setLength at the end
            // back-fills that slot with the byte count written after it, and that count is what
            // xdrDecode's first getInt reads.
            int lengthMark = xdros.prepareLength();
            // The controller reference goes first as a nested record, matching the order in which
            // xdrDecode reads it.
            controllerRef.xdrEncode(xdros);
            // New fields may only be appended after the last putLong. Readers that know fewer
            // fields skip the trailing bytes, but inserting or reordering a field would shift
            // every later value.
            xdros.putLong(baseTime);
            xdros.putLong(readHitOps);
            xdros.putLong(readHitBytes);
            xdros.putLong(readHitTimeTotal);
            xdros.putLong(readHitTimeMax);
            xdros.putLong(readOps);
            xdros.putLong(readBytes);
            xdros.putLong(readTimeTotal);
            xdros.putLong(readTimeMax);
            xdros.putLong(writeHitOps);
            xdros.putLong(writeHitBytes);
            xdros.putLong(writeHitTimeTotal);
            xdros.putLong(writeHitTimeMax);
            xdros.putLong(writeOps);
            xdros.putLong(writeBytes);
            xdros.putLong(writeTimeTotal);
            xdros.putLong(writeTimeMax);
            xdros.putLong(otherOps);
            xdros.putLong(otherTimeTotal);
            xdros.putLong(otherTimeMax);
            xdros.putLong(idleTime);
            xdros.putLong(errRedundancyChkUnrecoveredReads);
            xdros.putLong(errRedundancyChkRecoveredReads);
            xdros.putLong(errRedundancyChkIndeterminateReads);
            xdros.setLength(lengthMark);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { @"devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
            // endPosition is the stream position just past this record: the length word is read
            // first, then the current position (already past that word) is added. For example, a
            // length of 200 read when the position is then 40 gives an endPosition of 240.
            int endPosition = xdris.getInt() + xdris.getPosition();
            // A field is read only while bytes of this record remain. A shorter record stops
            // early, and the unread fields keep whatever they held before the call, which is zero
            // for a new instance.
            if (xdris.getPosition() < endPosition) {
                // Decodes into the existing ControllerRef object rather than replacing it, so
                // anyone already holding it from getControllerRef sees the new values.
                controllerRef.xdrDecode(xdris);
            }
            // baseTime is the first long. A record that holds only the controller reference leaves
            // baseTime and every counter untouched.
            if (xdris.getPosition() < endPosition) {
                baseTime = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                readHitOps = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                readHitBytes = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                readHitTimeTotal = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                readHitTimeMax = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                readOps = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                readBytes = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                readTimeTotal = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                readTimeMax = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                writeHitOps = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                writeHitBytes = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                writeHitTimeTotal = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                writeHitTimeMax = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                writeOps = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                writeBytes = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                writeTimeTotal = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                writeTimeMax = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                otherOps = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                otherTimeTotal = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                otherTimeMax = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                idleTime = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                errRedundancyChkUnrecoveredReads = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                errRedundancyChkRecoveredReads = xdris.getLong();
            }
            if (xdris.getPosition() < endPosition) {
                errRedundancyChkIndeterminateReads = xdris.getLong();
            }
            // Skips any bytes between the last field read and endPosition, such as extra trailing
            // fields from a longer record. When the record ends right after the last known field,
            // the count is zero. Either way the stream is left at the start of whatever follows
            // this record.
            xdris.skip((endPosition - xdris.getPosition()));
        }
        
        // Copies every counter by value, and copies the ControllerRef through its own copy
        // constructor. A null vcg throws NullReferenceException.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeCounterGroup(global::devmgr.versioned.symbol.VolumeCounterGroup vcg) {
            controllerRef = new global::devmgr.versioned.symbol.ControllerRef();
            controllerRef = new global::devmgr.versioned.symbol.ControllerRef(vcg.controllerRef);
            baseTime = vcg.baseTime;
            readHitOps = vcg.readHitOps;
            readHitBytes = vcg.readHitBytes;
            readHitTimeTotal = vcg.readHitTimeTotal;
            readHitTimeMax = vcg.readHitTimeMax;
            readOps = vcg.readOps;
            readBytes = vcg.readBytes;
            readTimeTotal = vcg.readTimeTotal;
            readTimeMax = vcg.readTimeMax;
            writeHitOps = vcg.writeHitOps;
            writeHitBytes = vcg.writeHitBytes;
            writeHitTimeTotal = vcg.writeHitTimeTotal;
            writeHitTimeMax = vcg.writeHitTimeMax;
            writeOps = vcg.writeOps;
            writeBytes = vcg.writeBytes;
            writeTimeTotal = vcg.writeTimeTotal;
            writeTimeMax = vcg.writeTimeMax;
            otherOps = vcg.otherOps;
            otherTimeTotal = vcg.otherTimeTotal;
            otherTimeMax = vcg.otherTimeMax;
            idleTime = vcg.idleTime;
            errRedundancyChkUnrecoveredReads = vcg.errRedundancyChkUnrecoveredReads;
            errRedundancyChkRecoveredReads = vcg.errRedundancyChkRecoveredReads;
            errRedundancyChkIndeterminateReads = vcg.errRedundancyChkIndeterminateReads;
        }
        
        // Returns the held ControllerRef itself, not a copy, so changes made through it also
        // change what xdrEncode writes.
        public virtual global::devmgr.versioned.symbol.ControllerRef getControllerRef() {
            return this.controllerRef;
        }
        
        // Accepts null, but xdrEncode and xdrDecode call into this object and would then throw.
        public virtual void setControllerRef(global::devmgr.versioned.symbol.ControllerRef cr) {
            this.controllerRef = cr;
        }
        
        // This and the accessors below store and return values exactly as given, with no
        // validation or link between counters. For example, a readHitOps larger than readOps is
        // not rejected.
        public virtual long getBaseTime() {
            return this.baseTime;
        }
        
        public virtual void setBaseTime(long l) {
            this.baseTime = l;
        }
        
        public virtual long getReadHitOps() {
            return this.readHitOps;
        }
        
        public virtual void setReadHitOps(long l) {
            this.readHitOps = l;
        }
        
        public virtual long getReadHitBytes() {
            return this.readHitBytes;
        }
        
        public virtual void setReadHitBytes(long l) {
            this.readHitBytes = l;
        }
        
        public virtual long getReadHitTimeTotal() {
            return this.readHitTimeTotal;
        }
        
        public virtual void setReadHitTimeTotal(long l) {
            this.readHitTimeTotal = l;
        }
        
        public virtual long getReadHitTimeMax() {
            return this.readHitTimeMax;
        }
        
        public virtual void setReadHitTimeMax(long l) {
            this.readHitTimeMax = l;
        }
        
        public virtual long getReadOps() {
            return this.readOps;
        }
        
        public virtual void setReadOps(long l) {
            this.readOps = l;
        }
        
        public virtual long getReadBytes() {
            return this.readBytes;
        }
        
        public virtual void setReadBytes(long l) {
            this.readBytes = l;
        }
        
        public virtual long getReadTimeTotal() {
            return this.readTimeTotal;
        }
        
        public virtual void setReadTimeTotal(long l) {
            this.readTimeTotal = l;
        }
        
        public virtual long getReadTimeMax() {
            return this.readTimeMax;
        }
        
        public virtual void setReadTimeMax(long l) {
            this.readTimeMax = l;
        }
        
        public virtual long getWriteHitOps() {
            return this.writeHitOps;
        }
        
        public virtual void setWriteHitOps(long l) {
            this.writeHitOps = l;
        }
        
        public virtual long getWriteHitBytes() {
            return this.writeHitBytes;
        }
        
        public virtual void setWriteHitBytes(long l) {
            this.writeHitBytes = l;
        }
        
        public virtual long getWriteHitTimeTotal() {
            return this.writeHitTimeTotal;
        }
        
        public virtual void setWriteHitTimeTotal(long l) {
            this.writeHitTimeTotal = l;
        }
        
        public virtual long getWriteHitTimeMax() {
            return this.writeHitTimeMax;
        }
        
        public virtual void setWriteHitTimeMax(long l) {
            this.writeHitTimeMax = l;
        }
        
        public virtual long getWriteOps() {
            return this.writeOps;
        }
        
        public virtual void setWriteOps(long l) {
            this.writeOps = l;
        }
        
        public virtual long getWriteBytes() {
            return this.writeBytes;
        }
        
        public virtual void setWriteBytes(long l) {
            this.writeBytes = l;
        }
        
        public virtual long getWriteTimeTotal() {
            return this.writeTimeTotal;
        }
        
        public virtual void setWriteTimeTotal(long l) {
            this.writeTimeTotal = l;
        }
        
        public virtual long getWriteTimeMax() {
            return this.writeTimeMax;
        }
        
        public virtual void setWriteTimeMax(long l) {
            this.writeTimeMax = l;
        }
        
        public virtual long getOtherOps() {
            return this.otherOps;
        }
        
        public virtual void setOtherOps(long l) {
            this.otherOps = l;
        }
        
        public virtual long getOtherTimeTotal() {
            return this.otherTimeTotal;
        }
        
        public virtual void setOtherTimeTotal(long l) {
            this.otherTimeTotal = l;
        }
        
        public virtual long getOtherTimeMax() {
            return this.otherTimeMax;
        }
        
        public virtual void setOtherTimeMax(long l) {
            this.otherTimeMax = l;
        }
        
        public virtual long getIdleTime() {
            return this.idleTime;
        }
        
        public virtual void setIdleTime(long l) {
            this.idleTime = l;
        }
        
        public virtual long getErrRedundancyChkUnrecoveredReads() {
            return this.errRedundancyChkUnrecoveredReads;
        }
        
        public virtual void setErrRedundancyChkUnrecoveredReads(long l) {
            this.errRedundancyChkUnrecoveredReads = l;
        }
        
        public virtual long getErrRedundancyChkRecoveredReads() {
            return this.errRedundancyChkRecoveredReads;
        }
        
        public virtual void setErrRedundancyChkRecoveredReads(long l) {
            this.errRedundancyChkRecoveredReads = l;
        }
        
        public virtual long getErrRedundancyChkIndeterminateReads() {
            return this.errRedundancyChkIndeterminateReads;
        }
        
        public virtual void setErrRedundancyChkIndeterminateReads(long l) {
            this.errRedundancyChkIndeterminateReads = l;
        }
        
        // Wraps the instance in IKVM's java.io.Serializable value so it can be passed where that
        // Java type is expected. The wrapper only holds a reference to this object.
        public static implicit operator global::java.io.Serializable(VolumeCounterGroup a) {
            global::java.io.Serializable b = new global::java.io.Serializable();
            b.__n419d09ce27d40ccf8a2fb2a7 = a;
            return b;
        }
        
        // .NET serialization hook that hands this object and info to IKVM's writeObject. It is
        // protected and virtual so a subclass can extend what gets stored.
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        // Explicit ISerializable implementation that forwards to the protected method, so a
        // formatter calling through the interface reaches any subclass override.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            this.GetObjectData(info, context);
        }
        
        // Deserialization constructor that passes info to IKVM's readObject to restore the state
        // GetObjectData stored. The default constructor does not run on this path, so no fresh
        // ControllerRef is created here.
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected VolumeCounterGroup(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
