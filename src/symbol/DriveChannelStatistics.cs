/*
 * Holds I/O statistics for a drive channel over a span of time: start and end timestamps, total
 * I/O and error counts, a link status and a set of error counters. Encoding writes the two
 * timestamps as XDR longs, then the two counts, then has the nested objects encode themselves, all
 * inside a length-bracketed record. Decoding follows the same order, reads each field only while
 * the record has data left and skips any surplus, so a shorter record leaves later fields
 * unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using devmgr.versioned;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol {
[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
[Serializable]
[SourceFile(null)]
public class DriveChannelStatistics : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Every constructor except the deserialization one creates both nested objects, and
        // xdrDecode decodes into them in place, so they must stay non-null.
        private LinkStatus linkStatus;
        
        private DriveChannelErrorCounts errorCounts;
        
        // 64-bit values written with putLong; their unit and epoch are not interpreted anywhere
        // here.
        private long startTimeStamp;
        
        private long endTimeStamp;
        
        private int totalIoCount;
        
        private int totalIoErrorCount;
        
        private const long serialVersionUID = 1L;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelStatistics() {
            this.linkStatus = new LinkStatus();
            this.errorCounts = new DriveChannelErrorCounts();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros) {
            // Wire order differs from declaration order: timestamps, counts, linkStatus,
            // errorCounts; xdrDecode must follow the same order.
            int mark = xdros.prepareLength();
            xdros.putLong(this.startTimeStamp);
            xdros.putLong(this.endTimeStamp);
            xdros.putInt(this.totalIoCount);
            xdros.putInt(this.totalIoErrorCount);
            this.linkStatus.xdrEncode(xdros);
            this.errorCounts.xdrEncode(xdros);
            xdros.setLength(mark);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris) {
            // Example: a prefix of 16 at position 200 gives an end of 216; the two 8-byte XDR
            // longs fill it, so the counts and nested objects keep their earlier values.
            int xdrpad = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < xdrpad) {
                this.startTimeStamp = xdris.getLong();
            }
            if (xdris.getPosition() < xdrpad) {
                this.endTimeStamp = xdris.getLong();
            }
            if (xdris.getPosition() < xdrpad) {
                this.totalIoCount = xdris.getInt();
            }
            if (xdris.getPosition() < xdrpad) {
                this.totalIoErrorCount = xdris.getInt();
            }
            // The nested objects are decoded into the existing instances rather than replaced.
            if (xdris.getPosition() < xdrpad) {
                this.linkStatus.xdrDecode(xdris);
            }
            if (xdris.getPosition() < xdrpad) {
                this.errorCounts.xdrDecode(xdris);
            }
            // Leaves the stream at the record's end so the caller's next read, such as
            // statsControllerB in DriveChannel, starts in the right place.
            xdris.skip(xdrpad - xdris.getPosition());
        }
        
        // dcs must be non-null; plain values are copied and the nested objects are rebuilt from
        // dcs's through their copy constructors.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelStatistics(DriveChannelStatistics dcs) {
            // These new objects are overwritten below by copies of dcs's linkStatus and
            // errorCounts.
            this.linkStatus = new LinkStatus();
            this.errorCounts = new DriveChannelErrorCounts();
            this.startTimeStamp = dcs.startTimeStamp;
            this.endTimeStamp = dcs.endTimeStamp;
            this.totalIoCount = dcs.totalIoCount;
            this.totalIoErrorCount = dcs.totalIoErrorCount;
            this.linkStatus = new LinkStatus(dcs.linkStatus);
            this.errorCounts = new DriveChannelErrorCounts(dcs.errorCounts);
        }
        
        public virtual long getStartTimeStamp() {
            return this.startTimeStamp;
        }
        
        public virtual void setStartTimeStamp(long l) {
            this.startTimeStamp = l;
        }
        
        public virtual long getEndTimeStamp() {
            return this.endTimeStamp;
        }
        
        public virtual void setEndTimeStamp(long l) {
            this.endTimeStamp = l;
        }
        
        public virtual int getTotalIoCount() {
            return this.totalIoCount;
        }
        
        public virtual void setTotalIoCount(int i) {
            this.totalIoCount = i;
        }
        
        public virtual int getTotalIoErrorCount() {
            return this.totalIoErrorCount;
        }
        
        public virtual void setTotalIoErrorCount(int i) {
            this.totalIoErrorCount = i;
        }
        
        // Returns the live object, so changes made through it show up in this instance's next
        // encode.
        public virtual LinkStatus getLinkStatus() {
            return this.linkStatus;
        }
        
        public virtual void setLinkStatus(LinkStatus ls) {
            this.linkStatus = ls;
        }
        
        public virtual DriveChannelErrorCounts getErrorCounts() {
            return this.errorCounts;
        }
        
        public virtual void setErrorCounts(DriveChannelErrorCounts dcec) {
            this.errorCounts = dcec;
        }
        
        public static implicit operator java.io.Serializable(DriveChannelStatistics a) {
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = a;
            return result;
        }
        
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo si, StreamingContext sc) {
            // Delegates to the IKVM runtime, which writes the timestamps, counts and nested
            // objects into si.
            ikvm.@internal.@Serialization.writeObject((object)this, si);
        }
        
        void ISerializable.GetObjectData(SerializationInfo si, StreamingContext sc) {
            this.GetObjectData(si, sc);
        }
        
        // The IKVM runtime restores every field from si; this constructor creates no nested
        // objects itself.
        [HideFromJava]
        protected DriveChannelStatistics(SerializationInfo si, StreamingContext sc) {
            ikvm.@internal.Serialization.readObject((object)this, si);
        }
    }
}
