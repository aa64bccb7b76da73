/*
 * Holds one histogram record: a controller reference, three sample summaries for values below,
 * within and above a range, and an optional table of frequency counts. It converts that record to
 * and from a length-prefixed XDR form. xdrEncode writes the fields in a fixed order behind a
 * length prefix. xdrDecode reads that prefix, decodes only the fields that fit before the recorded
 * end and skips the rest, so its field order must match xdrEncode's. The nested ControllerRef and
 * HistogramSummary objects encode and decode themselves into the same stream, and Java-style
 * serialization goes through the IKVM Serialization helper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;
using java.io;

namespace devmgr.versioned.symbol
{
    [Serializable]
    [Implements(new string[]
    {
        "devmgr.versioned.jrpc.XDRType", 
        "devmgr.versioned.symbol.SYMbolAPIConstants"
    })]
    [SourceFile(null)]
    public class Histogram : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        private ControllerRef controllerRef;
        private HistogramSummary belowRange;
        private HistogramSummary inRange;
        private HistogramSummary aboveRange;
        // Null until set or decoded. xdrEncode writes a null table as an empty one, so a null
        // table comes back from decoding as an empty array, not as null.
        private long[] frequencyTable;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Histogram()
        {
            // The frequency table is left null here. The controller reference and the three
            // summaries start as fresh default objects, because xdrEncode and xdrDecode call into
            // each of them without checking for null.
            this.controllerRef = new ControllerRef();
            this.belowRange = new HistogramSummary();
            this.inRange = new HistogramSummary();
            this.aboveRange = new HistogramSummary();
        }

        // The copy clones the field objects but shares the frequency table array with the source,
        // so changing its elements through either histogram changes both. The freshly built
        // defaults are replaced at once.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Histogram(Histogram h)
        {
            this.controllerRef = new ControllerRef();
            this.belowRange = new HistogramSummary();
            this.inRange = new HistogramSummary();
            this.aboveRange = new HistogramSummary();
            this.controllerRef = new ControllerRef(h.controllerRef);
            this.belowRange = new HistogramSummary(h.belowRange);
            this.inRange = new HistogramSummary(h.inRange);
            this.aboveRange = new HistogramSummary(h.aboveRange);
            this.frequencyTable = h.frequencyTable;
        }

        public virtual ControllerRef getControllerRef()
        {
            return this.controllerRef;
        }

        public virtual void setControllerRef(ControllerRef cr)
        {
            this.controllerRef = cr;
        }

        public virtual HistogramSummary getBelowRange()
        {
            return this.belowRange;
        }

        public virtual void setBelowRange(HistogramSummary hs)
        {
            this.belowRange = hs;
        }

        public virtual HistogramSummary getInRange()
        {
            return this.inRange;
        }

        public virtual void setInRange(HistogramSummary hs)
        {
            this.inRange = hs;
        }

        public virtual HistogramSummary getAboveRange()
        {
            return this.aboveRange;
        }

        public virtual void setAboveRange(HistogramSummary hs)
        {
            this.aboveRange = hs;
        }

        // Returns the stored array itself, not a copy. Changing its elements changes this
        // histogram and any histogram made from it with the copy constructor.
        public virtual long[] getFrequencyTable()
        {
            return this.frequencyTable;
        }

        public virtual void setFrequencyTable(long[] larr)
        {
            this.frequencyTable = larr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The position from prepareLength is passed to setLength only after the last count is
            // written. This pairs the two calls around the body whose byte count xdrDecode reads
            // first.
            int pos = xdros.prepareLength();
            // This is the wire order: controller reference, the below, in and above summaries,
            // then the count and the counts themselves. xdrDecode reads in the same order. A null
            // set through any of these setters makes the matching call throw.
            this.controllerRef.xdrEncode(xdros);
            this.belowRange.xdrEncode(xdros);
            this.inRange.xdrEncode(xdros);
            this.aboveRange.xdrEncode(xdros);
            // A null table is written as a count of 0 with no entries.
            int len = this.frequencyTable != null ? this.frequencyTable.Length : 0;
            xdros.putInt(len);
            int i = 0;
            while (true)
            {
                if (i >= len)
                {
                    xdros.setLength(pos);
                    return;
                }
                xdros.putLong(this.frequencyTable[i]);
                i++;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // The leading int is the body length, and adding the position just after it gives the
            // absolute end of this record. Each field below is read only while the position is
            // still before that end. A shorter record therefore leaves the remaining fields at
            // whatever values this object already holds.
            int __xdr_length = xdris.getInt() + xdris.getPosition();
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.controllerRef.xdrDecode(xdris);
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.belowRange.xdrDecode(xdris);
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.inRange.xdrDecode(xdris);
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.aboveRange.xdrDecode(xdris);
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                int __dataCPT0 = xdris.getInt();
                // Each entry is an 8-byte long, so the count cannot exceed the remaining bytes
                // divided by 8. For example, with the end at 100 and the position at 60 after the
                // count, at most 5 entries pass. A negative or oversized count throws before
                // anything is allocated.
                if (__dataCPT0 < 0 || __dataCPT0 > (__xdr_length - (long)xdris.getPosition()) / 8L)
                {
                    throw new java.lang.IllegalArgumentException("frequency table length out of range: " + __dataCPT0);
                }
                // The array grows by doubling as entries arrive, capped at the count, so its final
                // length equals the count exactly. For a count of 5 the sizes go 1, 2, 4, then 5.
                // A count of 0 yields an empty array.
                long[] table = new long[0];
                for (int i = 0; i < __dataCPT0; i++)
                {
                    if (i == table.Length)
                    {
                        Array.Resize(ref table, (int)Math.Min((long)__dataCPT0, Math.Max(1L, 2L * i)));
                    }
                    table[i] = xdris.getLong();
                }
                // The field is replaced only after every entry is read, so an exception during the
                // loop leaves the previous table in place.
                this.frequencyTable = table;
            }
            // Skips any bytes left between the last field read and the recorded end, such as
            // fields this class does not decode.
            xdris.skip((int)(__xdr_length - (long)xdris.getPosition()));
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject(this, info);
        }

        // The explicit interface method forwards to the protected virtual one, so subclasses can
        // override what gets serialized.
        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }

        [HideFromJava]
        protected Histogram(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
    }
}
