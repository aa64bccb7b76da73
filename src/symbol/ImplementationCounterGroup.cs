/*
 * Holds one set of controller-wide counters and carries it across remote calls as a
 * length-prefixed binary record. The counters cover cache hits and all operations for reads and
 * writes, with ops, bytes, total and maximum time, stripes and segments, plus other ops, idle time
 * and a six-entry array of write counts. xdrEncode writes the controller reference, twenty-nine
 * 64-bit values and then the six array entries in a fixed order. xdrDecode reads them back in that
 * order, stops early on a shorter record and skips trailing bytes it does not know. Copying,
 * accessors and the serialization members add plain field access and route .NET serialization
 * through the Java-style serializer.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol {
    [global::System.Serializable]
    [global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [global::IKVM.Attributes.SourceFile(null)]
    public class ImplementationCounterGroup : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {

        // Both xdrEncode and xdrDecode call into this object, so it must not be null when either
        // runs, including after setControllerRef.
        private global::devmgr.versioned.symbol.ControllerRef controllerRef;
        private long baseTime;
        // Each long from here on travels as one 8-byte value. The hit counters come first, then
        // the totals for reads and then for writes, and this order matches the wire order in
        // xdrEncode and xdrDecode.
        private long readHitOps;
        private long readHitBytes;
        private long readHitTimeTotal;
        private long readHitTimeMax;
        private long readHitStripes;
        private long readHitSegments;
        private long readOps;
        private long readBytes;
        private long readTimeTotal;
        private long readTimeMax;
        private long readStripes;
        private long readSegments;
        private long writeHitOps;
        private long writeHitBytes;
        private long writeHitTimeTotal;
        private long writeHitTimeMax;
        private long writeHitStripes;
        private long writeHitSegments;
        private long writeOps;
        private long writeBytes;
        private long writeTimeTotal;
        private long writeTimeMax;
        private long writeStripes;
        private long writeSegments;
        private long otherOps;
        private long otherTimeTotal;
        private long otherTimeMax;
        private long idleTime;
        // Always six entries on the wire. The default constructor does not create this array, so
        // before xdrEncode runs it must be set through setWriteOpsByAlgorithm or filled by
        // xdrDecode, and it must hold at least six entries.
        private long[] writeOpsByAlgorithm;
        // Java serialization version stamp for this record's layout.
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImplementationCounterGroup() {
            // Gives the record an object for xdrDecode to fill in place, so a newly built record
            // can be decoded into at once.
            this.controllerRef = new ControllerRef();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
            // The offset returned here goes back to setLength after the last array entry, so the
            // two calls enclose the whole body. xdrDecode reads the resulting int before any field
            // as the body length.
            int startOffset = xdros.prepareLength();
            // The nested record comes first on the wire, so xdrDecode must decode it before any
            // counter.
            this.controllerRef.xdrEncode(xdros);
            xdros.putLong(this.baseTime);
            // Values are matched by position only. A new field can only be added after the six
            // array entries, so that readers stopping at the recorded length still find every
            // field they know at the same place.
            xdros.putLong(this.readHitOps);
            xdros.putLong(this.readHitBytes);
            xdros.putLong(this.readHitTimeTotal);
            xdros.putLong(this.readHitTimeMax);
            xdros.putLong(this.readHitStripes);
            xdros.putLong(this.readHitSegments);
            xdros.putLong(this.readOps);
            xdros.putLong(this.readBytes);
            xdros.putLong(this.readTimeTotal);
            xdros.putLong(this.readTimeMax);
            xdros.putLong(this.readStripes);
            xdros.putLong(this.readSegments);
            xdros.putLong(this.writeHitOps);
            xdros.putLong(this.writeHitBytes);
            xdros.putLong(this.writeHitTimeTotal);
            xdros.putLong(this.writeHitTimeMax);
            xdros.putLong(this.writeHitStripes);
            xdros.putLong(this.writeHitSegments);
            xdros.putLong(this.writeOps);
            xdros.putLong(this.writeBytes);
            xdros.putLong(this.writeTimeTotal);
            xdros.putLong(this.writeTimeMax);
            xdros.putLong(this.writeStripes);
            xdros.putLong(this.writeSegments);
            xdros.putLong(this.otherOps);
            xdros.putLong(this.otherTimeTotal);
            xdros.putLong(this.otherTimeMax);
            xdros.putLong(this.idleTime);
            // Writes exactly entries 0 through 5. Entries past index 5 are never sent, and an
            // array shorter than six makes this loop fail partway through the body.
            int i = 0;
            while (i < 6) {
                xdros.putLong(this.writeOpsByAlgorithm[i]);
                i++;
            }
            // Must stay the last step: a value written after it lies outside the recorded length
            // and would be taken as the start of the next record.
            xdros.setLength(startOffset);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
            // Turns the relative length into an absolute end position. For example, if the int is
            // read at position 40, the stream stands at 44, and a value of 280 puts the end at
            // 324.
            int length = xdris.getInt() + xdris.getPosition();
            // Each field is read only while bytes remain before the end. A record cut short after
            // idleTime therefore leaves writeOpsByAlgorithm as it was on this object, which for a
            // newly built record is no array at all.
            if (xdris.getPosition() < length) {
                this.controllerRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < length) {
                this.baseTime = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readHitOps = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readHitBytes = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readHitTimeTotal = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readHitTimeMax = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readHitStripes = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readHitSegments = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readOps = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readBytes = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readTimeTotal = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readTimeMax = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readStripes = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.readSegments = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeHitOps = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeHitBytes = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeHitTimeTotal = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeHitTimeMax = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeHitStripes = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeHitSegments = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeOps = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeBytes = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeTimeTotal = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeTimeMax = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeStripes = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.writeSegments = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.otherOps = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.otherTimeTotal = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.otherTimeMax = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.idleTime = xdris.getLong();
            }
            // Only the first entry is guarded. Once any byte remains, a new six-entry array
            // replaces the old one, and all six values are read without further checks against the
            // end.
            if (xdris.getPosition() < length) {
                this.writeOpsByAlgorithm = new long[6];
                int j = 0;
                while (j < 6) {
                    this.writeOpsByAlgorithm[j] = xdris.getLong();
                    j++;
                }
            }
            // Consumes anything between the last value read and the end, such as fields from a
            // sender that writes more, so the stream stops exactly where the next item begins.
            // When the body held exactly the known fields, this skips zero bytes.
            xdris.skip(length - xdris.getPosition());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImplementationCounterGroup(global::devmgr.versioned.symbol.ImplementationCounterGroup icg) {
            this.controllerRef = new ControllerRef(icg.controllerRef);
            this.baseTime = icg.baseTime;
            this.readHitOps = icg.readHitOps;
            this.readHitBytes = icg.readHitBytes;
            this.readHitTimeTotal = icg.readHitTimeTotal;
            this.readHitTimeMax = icg.readHitTimeMax;
            this.readHitStripes = icg.readHitStripes;
            this.readHitSegments = icg.readHitSegments;
            this.readOps = icg.readOps;
            this.readBytes = icg.readBytes;
            this.readTimeTotal = icg.readTimeTotal;
            this.readTimeMax = icg.readTimeMax;
            this.readStripes = icg.readStripes;
            this.readSegments = icg.readSegments;
            this.writeHitOps = icg.writeHitOps;
            this.writeHitBytes = icg.writeHitBytes;
            this.writeHitTimeTotal = icg.writeHitTimeTotal;
            this.writeHitTimeMax = icg.writeHitTimeMax;
            this.writeHitStripes = icg.writeHitStripes;
            this.writeHitSegments = icg.writeHitSegments;
            this.writeOps = icg.writeOps;
            this.writeBytes = icg.writeBytes;
            this.writeTimeTotal = icg.writeTimeTotal;
            this.writeTimeMax = icg.writeTimeMax;
            this.writeStripes = icg.writeStripes;
            this.writeSegments = icg.writeSegments;
            this.otherOps = icg.otherOps;
            this.otherTimeTotal = icg.otherTimeTotal;
            this.otherTimeMax = icg.otherTimeMax;
            this.idleTime = icg.idleTime;
            // Shares the array rather than copying its entries; a later xdrDecode on either record
            // swaps in a fresh array for that record only.
            this.writeOpsByAlgorithm = icg.writeOpsByAlgorithm;
        }

        public virtual global::devmgr.versioned.symbol.ControllerRef getControllerRef() {
            return this.controllerRef;
        }

        public virtual void setControllerRef(global::devmgr.versioned.symbol.ControllerRef cr) {
            this.controllerRef = cr;
        }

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

        public virtual long getReadHitStripes() {
            return this.readHitStripes;
        }

        public virtual void setReadHitStripes(long l) {
            this.readHitStripes = l;
        }

        public virtual long getReadHitSegments() {
            return this.readHitSegments;
        }

        public virtual void setReadHitSegments(long l) {
            this.readHitSegments = l;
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

        public virtual long getReadStripes() {
            return this.readStripes;
        }

        public virtual void setReadStripes(long l) {
            this.readStripes = l;
        }

        public virtual long getReadSegments() {
            return this.readSegments;
        }

        public virtual void setReadSegments(long l) {
            this.readSegments = l;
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

        public virtual long getWriteHitStripes() {
            return this.writeHitStripes;
        }

        public virtual void setWriteHitStripes(long l) {
            this.writeHitStripes = l;
        }

        public virtual long getWriteHitSegments() {
            return this.writeHitSegments;
        }

        public virtual void setWriteHitSegments(long l) {
            this.writeHitSegments = l;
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

        public virtual long getWriteStripes() {
            return this.writeStripes;
        }

        public virtual void setWriteStripes(long l) {
            this.writeStripes = l;
        }

        public virtual long getWriteSegments() {
            return this.writeSegments;
        }

        public virtual void setWriteSegments(long l) {
            this.writeSegments = l;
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

        public virtual long[] getWriteOpsByAlgorithm() {
            // Returns the live array, so writing to its entries changes this record and any copy
            // made by the copy constructor.
            return this.writeOpsByAlgorithm;
        }

        public virtual void setWriteOpsByAlgorithm(long[] larr) {
            // Stores the given array itself. xdrEncode later reads indices 0 to 5 from it, so it
            // needs at least six entries by the time the record is encoded.
            this.writeOpsByAlgorithm = larr;
        }

        // Lets the record be passed where a java.io.Serializable value is expected, by storing
        // this reference inside that wrapper value.
        public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.ImplementationCounterGroup a) {
            global::java.io.Serializable result = default(global::java.io.Serializable);
            result.__n419d09ce27d40ccf8a2fb2a7 = a;
            return result;
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        // Entry point used through the ISerializable interface; it forwards to the virtual method,
        // so a subclass override is what actually runs.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) {
            GetObjectData(p0, p1);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected ImplementationCounterGroup(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
