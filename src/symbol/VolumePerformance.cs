/*
 * A mutable record of one volume's I/O counters, a timestamp and a volume reference, copied field
 * by field and carried over the wire by xdrEncode and xdrDecode. Encoding reserves a length word,
 * writes the long timestamp, then fifteen ints in declaration order, then the volume reference,
 * and back-fills the length. Decoding reads that length, fills fields in the same order only while
 * bytes remain, and skips any surplus. .NET serialization is routed through the IKVM serialization
 * helpers, so both serialization paths work on the same fields.
 */
#pragma warning disable 109
namespace devmgr.versioned.symbol {
    [global::System.Serializable]
    public class VolumePerformance : global::java.lang.Object,devmgr.versioned.jrpc.XDRType,SYMbolAPIConstants,global::java.io.Serializable.__Interface,global::System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Both constructors leave this non-null, and xdrEncode and xdrDecode call into it without
        /// a null check.
        /// </summary>
        private AbstractVolRef volumeRef;
        /// <summary>
        /// The only 64-bit field; it is written with putLong and read with getLong, so it takes 8
        /// bytes on the wire where every other counter takes 4.
        /// </summary>
        private long time;
        private int totalRequestsServiced;
        private int totalBlocksRequested;
        private int totalReadRequests;
        private int totalReadBlocksRequested;
        private int totalWriteRequests;
        private int totalWriteBlocksRequested;
        /// <summary>
        /// Stored as supplied, like averageBlocksRequested; nothing here derives either value from
        /// the read, write or block totals or keeps them consistent.
        /// </summary>
        private int percentReadRequests;
        private int averageBlocksRequested;
        private int totalLargeReads;
        private int totalLargeReadBlocksRequested;
        private int totalLargeWrites;
        private int totalLargeWriteBlocksRequested;
        private int totalCacheReadChecks;
        private int totalCacheReadCheckHits;
        private int totalCacheWriteRequests;
        private const long serialVersionUID = 1L;

        [global::IKVM.Attributes.HideFromJava]
        protected VolumePerformance(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject((object)this, info);
        }
        public VolumePerformance() {
            volumeRef = new AbstractVolRef();
        }
        /// <summary>
        /// Copies every counter from vp; a null vp throws on the first field access.
        /// </summary>
        public VolumePerformance(VolumePerformance vp) {
            volumeRef = new AbstractVolRef();
            time = vp.time;
            totalRequestsServiced = vp.totalRequestsServiced;
            totalBlocksRequested = vp.totalBlocksRequested;
            totalReadRequests = vp.totalReadRequests;
            totalReadBlocksRequested = vp.totalReadBlocksRequested;
            totalWriteRequests = vp.totalWriteRequests;
            totalWriteBlocksRequested = vp.totalWriteBlocksRequested;
            percentReadRequests = vp.percentReadRequests;
            averageBlocksRequested = vp.averageBlocksRequested;
            totalLargeReads = vp.totalLargeReads;
            totalLargeReadBlocksRequested = vp.totalLargeReadBlocksRequested;
            totalLargeWrites = vp.totalLargeWrites;
            totalLargeWriteBlocksRequested = vp.totalLargeWriteBlocksRequested;
            totalCacheReadChecks = vp.totalCacheReadChecks;
            totalCacheReadCheckHits = vp.totalCacheReadCheckHits;
            totalCacheWriteRequests = vp.totalCacheWriteRequests;
            // Overwrites the fresh reference from the start of this constructor with a copy of
            // vp's AbstractVolRef.
            volumeRef = new AbstractVolRef(vp.volumeRef);
        }
        public virtual long getTime() {
            return time;
        }
        /// <summary>
        /// Like every setter here, stores the value without range checks, so negative or
        /// inconsistent counts are kept and encoded as given.
        /// </summary>
        public virtual void setTime(long l) {
            time = l;
        }
        public virtual int getTotalRequestsServiced() {
            return totalRequestsServiced;
        }
        public virtual void setTotalRequestsServiced(int i) {
            totalRequestsServiced = i;
        }
        public virtual int getTotalBlocksRequested() {
            return totalBlocksRequested;
        }
        public virtual void setTotalBlocksRequested(int i) {
            totalBlocksRequested = i;
        }
        public virtual int getTotalReadRequests() {
            return totalReadRequests;
        }
        public virtual void setTotalReadRequests(int i) {
            totalReadRequests = i;
        }
        public virtual int getTotalReadBlocksRequested() {
            return totalReadBlocksRequested;
        }
        public virtual void setTotalReadBlocksRequested(int i) {
            totalReadBlocksRequested = i;
        }
        public virtual int getTotalWriteRequests() {
            return totalWriteRequests;
        }
        public virtual void setTotalWriteRequests(int i) {
            totalWriteRequests = i;
        }
        public virtual int getTotalWriteBlocksRequested() {
            return totalWriteBlocksRequested;
        }
        public virtual void setTotalWriteBlocksRequested(int i) {
            totalWriteBlocksRequested = i;
        }
        public virtual int getPercentReadRequests() {
            return percentReadRequests;
        }
        public virtual void setPercentReadRequests(int i) {
            percentReadRequests = i;
        }
        public virtual int getAverageBlocksRequested() {
            return averageBlocksRequested;
        }
        public virtual void setAverageBlocksRequested(int i) {
            averageBlocksRequested = i;
        }
        public virtual int getTotalLargeReads() {
            return totalLargeReads;
        }
        public virtual void setTotalLargeReads(int i) {
            totalLargeReads = i;
        }
        public virtual int getTotalLargeReadBlocksRequested() {
            return totalLargeReadBlocksRequested;
        }
        public virtual void setTotalLargeReadBlocksRequested(int i) {
            totalLargeReadBlocksRequested = i;
        }
        public virtual int getTotalLargeWrites() {
            return totalLargeWrites;
        }
        public virtual void setTotalLargeWrites(int i) {
            totalLargeWrites = i;
        }
        public virtual int getTotalLargeWriteBlocksRequested() {
            return totalLargeWriteBlocksRequested;
        }
        public virtual void setTotalLargeWriteBlocksRequested(int i) {
            totalLargeWriteBlocksRequested = i;
        }
        public virtual int getTotalCacheReadChecks() {
            return totalCacheReadChecks;
        }
        public virtual void setTotalCacheReadChecks(int i) {
            totalCacheReadChecks = i;
        }
        public virtual int getTotalCacheReadCheckHits() {
            return totalCacheReadCheckHits;
        }
        public virtual void setTotalCacheReadCheckHits(int i) {
            totalCacheReadCheckHits = i;
        }
        public virtual int getTotalCacheWriteRequests() {
            return totalCacheWriteRequests;
        }
        public virtual void setTotalCacheWriteRequests(int i) {
            totalCacheWriteRequests = i;
        }
        /// <summary>
        /// Returns the live object, not a copy, so callers that change it change this record and
        /// what xdrEncode later writes.
        /// </summary>
        public virtual AbstractVolRef getVolumeRef() {
            return volumeRef;
        }
        public virtual void setVolumeRef(AbstractVolRef avr) {
            volumeRef = avr;
        }
        /// <summary>
        /// The write order here must match the read order in xdrDecode exactly; adding a field
        /// means appending it in both methods after the last existing one, or older readers would
        /// misread everything after it.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
            // pos marks a length slot that setLength fills once the body is written; xdrDecode
            // reads that int first and treats it as the byte count that follows it.
            int pos = xdros.prepareLength();
            xdros.putLong(time);
            xdros.putInt(totalRequestsServiced);
            xdros.putInt(totalBlocksRequested);
            xdros.putInt(totalReadRequests);
            xdros.putInt(totalReadBlocksRequested);
            xdros.putInt(totalWriteRequests);
            xdros.putInt(totalWriteBlocksRequested);
            xdros.putInt(percentReadRequests);
            xdros.putInt(averageBlocksRequested);
            xdros.putInt(totalLargeReads);
            xdros.putInt(totalLargeReadBlocksRequested);
            xdros.putInt(totalLargeWrites);
            xdros.putInt(totalLargeWriteBlocksRequested);
            xdros.putInt(totalCacheReadChecks);
            xdros.putInt(totalCacheReadCheckHits);
            xdros.putInt(totalCacheWriteRequests);
            // Written last, so a reader that stops after the counters still gets all of them; the
            // bytes it adds depend on AbstractVolRef's own encoding.
            volumeRef.xdrEncode(xdros);
            xdros.setLength(pos);
        }
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
            // The end is measured from the position after the length word. Example: a record
            // holding only time and three ints has length 8 + 3 × 4 = 20; after those reads the
            // position equals endpos, so the remaining twelve counters and volumeRef are left
            // untouched.
            int endpos = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < endpos) {
                time = xdris.getLong();
            }
            if (xdris.getPosition() < endpos) {
                totalRequestsServiced = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalBlocksRequested = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalReadRequests = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalReadBlocksRequested = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalWriteRequests = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalWriteBlocksRequested = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                percentReadRequests = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                averageBlocksRequested = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalLargeReads = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalLargeReadBlocksRequested = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalLargeWrites = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalLargeWriteBlocksRequested = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalCacheReadChecks = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalCacheReadCheckHits = xdris.getInt();
            }
            if (xdris.getPosition() < endpos) {
                totalCacheWriteRequests = xdris.getInt();
            }
            // The volume reference is decoded only when bytes remain after all fifteen counters;
            // otherwise the existing AbstractVolRef is kept.
            if (xdris.getPosition() < endpos) {
                volumeRef.xdrDecode(xdris);
            }
            // Advances past anything a longer record carries beyond the fields known here, so the
            // stream is left at the start of the next item; when every field was read this skips
            // zero bytes.
            xdris.skip(endpos - xdris.getPosition());
        }
        /// <summary>
        /// Lets an instance be passed wherever IKVM's java.io.Serializable type is expected, using
        /// that interface's Cast helper.
        /// </summary>
        public static implicit operator global::java.io.Serializable(VolumePerformance value) {
            return global::java.io.Serializable.Cast(value);
        }
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
        }
        /// <summary>
        /// The explicit interface member forwards to the protected virtual one, so a subclass
        /// overrides serialization by overriding that method.
        /// </summary>
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            this.GetObjectData(info, context);
        }
    }
}
