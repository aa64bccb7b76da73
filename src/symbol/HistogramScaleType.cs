/*
 * Wraps a single int that selects a histogram scale, with named constants for linear, log base 2
 * and log base 10. It encodes that int as a bare 4-byte XDR value. Unlike the record types around
 * it, it writes no length prefix, so a reader must know exactly where the value sits.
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
    public class HistogramScaleType : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        // The default constructor leaves value at 0, which matches this constant.
        public const int HISTOGRAM_SCALE_TYPE_LINEAR = 0;
        public const int HISTOGRAM_SCALE_TYPE_LOG_BASE_2 = 1;
        public const int HISTOGRAM_SCALE_TYPE_LOG_BASE_10 = 2;
        // No setter, constructor or xdrDecode checks this against the three constants, so any int
        // is stored as given.
        private int value;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            xdros.putInt(this.value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Reads exactly four bytes and nothing else, with no end offset or trailing skip.
            this.value = xdris.getInt();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramScaleType()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramScaleType(HistogramScaleType hst)
        {
            this.value = hst.value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramScaleType(int i)
        {
            // Takes any int, including values outside the three constants.
            this.value = i;
        }

        public virtual int getValue()
        {
            return this.value;
        }

        public virtual void setValue(int i)
        {
            this.value = i;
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
        protected HistogramScaleType(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
    }
}
