/*
 * Holds one set of drive counters for a controller and carries it across remote calls as a
 * length-prefixed binary record. xdrEncode writes the controller reference and then seventeen
 * 64-bit values in a fixed order. xdrDecode reads them back in that same order, stops early when
 * the record is shorter and skips any bytes past the fields it knows, so records with fewer or
 * more fields can still be read. The copy constructor and the getter/setter pairs give plain field
 * access. The serialization members send .NET serialization through the Java-style object
 * serializer.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol {
    [global::System.Serializable]
    [global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [global::IKVM.Attributes.SourceFile(null)]
    public class DriveCounterGroup : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {

        // Both xdrEncode and xdrDecode call into this object, so it must not be null when either
        // runs, including after setControllerRef.
        private global::devmgr.versioned.symbol.ControllerRef controllerRef;
        // Each long from here on travels as one 8-byte value, and the declared order matches the
        // order on the wire in xdrEncode and xdrDecode.
        private long baseTime;
        private long readOps;
        private long readBytes;
        private long readTimeTotal;
        private long readTimeMax;
        private long writeOps;
        private long writeBytes;
        private long writeTimeTotal;
        private long writeTimeMax;
        private long otherOps;
        private long otherTimeTotal;
        private long otherTimeMax;
        private long idleTime;
        private long recoveredErrors;
        private long unrecoveredErrors;
        private long timeouts;
        private long retriedIos;
        // Java serialization version stamp for this record's layout.
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveCounterGroup() {
            // Gives the record an object for xdrDecode to fill in place, so a newly built record
            // can be decoded into at once.
            this.controllerRef = new ControllerRef();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
            // The offset returned here goes back to setLength after the last field, so the two
            // calls enclose the body. xdrDecode reads the resulting int before any field and
            // treats it as the body length.
            int startOffset = xdros.prepareLength();
            // The nested record comes first on the wire, so xdrDecode must decode it before any
            // counter.
            this.controllerRef.xdrEncode(xdros);
            // Values are matched by position only. A new field can only go after retriedIos,
            // because readers that know fewer fields stop at the recorded length, and readers that
            // know more stop at the end of the body.
            xdros.putLong(this.baseTime);
            xdros.putLong(this.readOps);
            xdros.putLong(this.readBytes);
            xdros.putLong(this.readTimeTotal);
            xdros.putLong(this.readTimeMax);
            xdros.putLong(this.writeOps);
            xdros.putLong(this.writeBytes);
            xdros.putLong(this.writeTimeTotal);
            xdros.putLong(this.writeTimeMax);
            xdros.putLong(this.otherOps);
            xdros.putLong(this.otherTimeTotal);
            xdros.putLong(this.otherTimeMax);
            xdros.putLong(this.idleTime);
            xdros.putLong(this.recoveredErrors);
            xdros.putLong(this.unrecoveredErrors);
            xdros.putLong(this.timeouts);
            xdros.putLong(this.retriedIos);
            // Must stay the last step: a value written after it falls outside the recorded length
            // and would be read as the start of the next record.
            xdros.setLength(startOffset);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
            // Turns the relative length into an absolute end position. For example, if the int is
            // read at position 40, the stream stands at 44, and a value of 152 puts the end at
            // 196.
            int length = xdris.getInt() + xdris.getPosition();
            // Each field is read only while bytes remain before the end. A record cut short after
            // baseTime therefore leaves readOps and every later counter at the values this object
            // already held, rather than reading into what follows.
            if (xdris.getPosition() < length) {
                this.controllerRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < length) {
                this.baseTime = xdris.getLong();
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
            if (xdris.getPosition() < length) {
                this.recoveredErrors = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.unrecoveredErrors = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.timeouts = xdris.getLong();
            }
            if (xdris.getPosition() < length) {
                this.retriedIos = xdris.getLong();
            }
            // Consumes anything between the last field read and the end, such as fields from a
            // sender that writes more, so the stream stops exactly where the next item begins.
            // When every field fit exactly, this skips zero bytes.
            xdris.skip(length - xdris.getPosition());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveCounterGroup(global::devmgr.versioned.symbol.DriveCounterGroup dcg) {
            this.controllerRef = new ControllerRef();
            this.controllerRef = new ControllerRef(dcg.controllerRef);
            this.baseTime = dcg.baseTime;
            this.readOps = dcg.readOps;
            this.readBytes = dcg.readBytes;
            this.readTimeTotal = dcg.readTimeTotal;
            this.readTimeMax = dcg.readTimeMax;
            this.writeOps = dcg.writeOps;
            this.writeBytes = dcg.writeBytes;
            this.writeTimeTotal = dcg.writeTimeTotal;
            this.writeTimeMax = dcg.writeTimeMax;
            this.otherOps = dcg.otherOps;
            this.otherTimeTotal = dcg.otherTimeTotal;
            this.otherTimeMax = dcg.otherTimeMax;
            this.idleTime = dcg.idleTime;
            this.recoveredErrors = dcg.recoveredErrors;
            this.unrecoveredErrors = dcg.unrecoveredErrors;
            this.timeouts = dcg.timeouts;
            this.retriedIos = dcg.retriedIos;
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

        public virtual long getRecoveredErrors() {
            return this.recoveredErrors;
        }

        public virtual void setRecoveredErrors(long l) {
            this.recoveredErrors = l;
        }

        public virtual long getUnrecoveredErrors() {
            return this.unrecoveredErrors;
        }

        public virtual void setUnrecoveredErrors(long l) {
            this.unrecoveredErrors = l;
        }

        public virtual long getTimeouts() {
            return this.timeouts;
        }

        public virtual void setTimeouts(long l) {
            this.timeouts = l;
        }

        public virtual long getRetriedIos() {
            return this.retriedIos;
        }

        public virtual void setRetriedIos(long l) {
            this.retriedIos = l;
        }

        // Lets the record be passed where a java.io.Serializable value is expected, by storing
        // this reference inside that wrapper value.
        public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.DriveCounterGroup a) {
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
        protected DriveCounterGroup(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
