/*
 * Holds four sample statistics as 64-bit longs: a count, a sum, a minimum and a maximum. It
 * converts them to and from a length-prefixed XDR record. xdrEncode writes the four values in
 * order behind the prefix, giving a 32-byte body. xdrDecode reads each value only while the
 * position is before the recorded end, then skips any bytes that remain. Histogram holds three of
 * these, for values below, within and above its range.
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
    [SourceFile(null)]
    [Implements(new string[]
    {
        "devmgr.versioned.jrpc.XDRType", 
        "devmgr.versioned.symbol.SYMbolAPIConstants"
    })]
    public class HistogramSummary : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        // All four start at 0 and are plain values, so the copy constructor yields a fully
        // independent copy.
        private long totalSamples;
        private long sumSamples;
        private long minSample;
        private long maxSample;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The position from prepareLength is passed to setLength after the fourth value,
            // pairing the two calls around the 32-byte body whose length xdrDecode reads first.
            int pos = xdros.prepareLength();
            xdros.putLong(this.totalSamples);
            xdros.putLong(this.sumSamples);
            xdros.putLong(this.minSample);
            xdros.putLong(this.maxSample);
            xdros.setLength(pos);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // With a prefix of 16, only totalSamples and sumSamples are read, and the minimum and
            // maximum keep their current values. With a prefix of 40, all four are read and the
            // skip below passes over the last 8 bytes.
            int __xdr_length = xdris.getInt() + xdris.getPosition();
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.totalSamples = xdris.getLong();
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.sumSamples = xdris.getLong();
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.minSample = xdris.getLong();
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.maxSample = xdris.getLong();
            }
            // Moves to the recorded end, consuming any bytes this class does not read.
            xdris.skip((int)(__xdr_length - (long)xdris.getPosition()));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramSummary()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramSummary(HistogramSummary hs)
        {
            // Copies the four values field by field; a null argument throws here.
            this.totalSamples = hs.totalSamples;
            this.sumSamples = hs.sumSamples;
            this.minSample = hs.minSample;
            this.maxSample = hs.maxSample;
        }

        public virtual long getTotalSamples()
        {
            return this.totalSamples;
        }

        public virtual void setTotalSamples(long l)
        {
            this.totalSamples = l;
        }

        public virtual long getSumSamples()
        {
            return this.sumSamples;
        }

        public virtual void setSumSamples(long l)
        {
            this.sumSamples = l;
        }

        public virtual long getMinSample()
        {
            return this.minSample;
        }

        public virtual void setMinSample(long l)
        {
            this.minSample = l;
        }

        public virtual long getMaxSample()
        {
            return this.maxSample;
        }

        public virtual void setMaxSample(long l)
        {
            this.maxSample = l;
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            // Forwards to the protected virtual method so subclasses can override it.
            this.GetObjectData(p0, p1);
        }

        [HideFromJava]
        protected HistogramSummary(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
    }
}
