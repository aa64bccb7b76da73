/*
 * Groups a list of Histogram records with an object reference and an observation time, and
 * converts them to and from a length-prefixed XDR form. xdrEncode writes the time, the reference
 * and a count, then each histogram as its own length-prefixed record. xdrDecode reads them back in
 * that order, decodes fields only up to the recorded end and skips any remainder. Java-style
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
    public class HistogramBundle : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        private ObjectReference objectRef;
        private long observationTime;
        // Null until set or decoded. xdrEncode sends a null array as a count of 0, which decodes
        // as an empty array.
        private Histogram[] histogram;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramBundle()
        {
            // observationTime starts at 0 and the histogram array at null. Only the reference is
            // built, because xdrEncode and xdrDecode call into it directly.
            this.objectRef = new ObjectReference();
        }

        // Copies the object reference; the histogram array is still shared with the source.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramBundle(HistogramBundle hb)
        {
            this.objectRef = new ObjectReference();
            this.observationTime = hb.observationTime;
            this.objectRef = new ObjectReference(hb.objectRef);
            this.histogram = hb.histogram;
        }

        public virtual long getObservationTime()
        {
            return this.observationTime;
        }

        public virtual void setObservationTime(long l)
        {
            this.observationTime = l;
        }

        public virtual ObjectReference getObjectRef()
        {
            return this.objectRef;
        }

        public virtual void setObjectRef(ObjectReference or)
        {
            this.objectRef = or;
        }

        public virtual Histogram[] getHistogram()
        {
            return this.histogram;
        }

        public virtual void setHistogram(Histogram[] harr)
        {
            this.histogram = harr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The position from prepareLength is passed to setLength after the last histogram,
            // pairing the two calls around the body whose byte count xdrDecode reads first.
            int pos = xdros.prepareLength();
            xdros.putLong(this.observationTime);
            this.objectRef.xdrEncode(xdros);
            int len = this.histogram != null ? this.histogram.Length : 0;
            xdros.putInt(len);
            int i = 0;
            while (true)
            {
                if (i >= len)
                {
                    xdros.setLength(pos);
                    return;
                }
                // A null element in the array throws here.
                this.histogram[i].xdrEncode(xdros);
                i++;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // This is the end offset of the record: the body length plus the position after
            // reading it. Fields past that end are not read and keep their current values.
            int __xdr_length = xdris.getInt() + xdris.getPosition();
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.observationTime = xdris.getLong();
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.objectRef.xdrDecode(xdris);
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                int __dataCPT0 = xdris.getInt();
                // Each Histogram record starts with its own 4-byte length, so the count cannot
                // exceed the remaining bytes divided by 4. With 20 bytes left, at most 5
                // histograms pass.
                if (__dataCPT0 < 0 || __dataCPT0 > (__xdr_length - (long)xdris.getPosition()) / 4L)
                {
                    throw new java.lang.IllegalArgumentException("histogram count out of range: " + __dataCPT0);
                }
                Histogram[] list = new Histogram[0];
                for (int i = 0; i < __dataCPT0; i++)
                {
                    if (i == list.Length)
                    {
                        // Uses the same doubling growth as Histogram's frequency table: capacity
                        // 1, 2, 4 and so on, capped at the count, so the final array length equals
                        // the count.
                        Array.Resize(ref list, (int)Math.Min((long)__dataCPT0, Math.Max(1L, 2L * i)));
                    }
                    // Each element is a new Histogram decoded in place, so no element is shared
                    // with the previous array.
                    list[i] = new Histogram();
                    list[i].xdrDecode(xdris);
                }
                this.histogram = list;
            }
            // Consumes whatever bytes remain before the recorded end.
            xdris.skip((int)(__xdr_length - (long)xdris.getPosition()));
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }

        [HideFromJava]
        protected HistogramBundle(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
    }
}
