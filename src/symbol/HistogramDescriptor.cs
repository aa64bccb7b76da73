/*
 * Describes how a histogram is set up: the object it belongs to, a stream type, a duration, a
 * lowest value and range, a scale type and a number of categories. It converts these to and from a
 * length-prefixed XDR form. xdrEncode writes the seven fields in a fixed order. xdrDecode reads
 * them in that same order, each only while the read position is before the recorded end, then
 * skips any remainder. The nested ObjectReference, StatStreamType and HistogramScaleType objects
 * encode and decode themselves into the same stream.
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
    public class HistogramDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        private ObjectReference objectRef;
        private StatStreamType streamType;
        // Encoded as a bare 4-byte int with no length prefix of its own.
        private HistogramScaleType scaleType;
        private int duration;
        private long lowestValue;
        private long lowestRange;
        private int numCategories;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramDescriptor()
        {
            // Only the three object fields are built, and the numeric fields start at 0. xdrEncode
            // and xdrDecode call into the object fields without checking for null.
            this.objectRef = new ObjectReference();
            this.streamType = new StatStreamType();
            this.scaleType = new HistogramScaleType();
        }

        // Copies the object reference, stream type and scale type objects through their own copy
        // constructors. Only the numeric fields are copied by value.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramDescriptor(HistogramDescriptor hd)
        {
            this.objectRef = new ObjectReference();
            this.streamType = new StatStreamType();
            this.scaleType = new HistogramScaleType();
            this.objectRef = new ObjectReference(hd.objectRef);
            this.streamType = new StatStreamType(hd.streamType);
            this.duration = hd.duration;
            this.lowestValue = hd.lowestValue;
            this.lowestRange = hd.lowestRange;
            this.scaleType = new HistogramScaleType(hd.scaleType);
            this.numCategories = hd.numCategories;
        }

        public virtual ObjectReference getObjectRef()
        {
            return this.objectRef;
        }

        public virtual void setObjectRef(ObjectReference or)
        {
            this.objectRef = or;
        }

        public virtual StatStreamType getStreamType()
        {
            return this.streamType;
        }

        public virtual void setStreamType(StatStreamType sst)
        {
            this.streamType = sst;
        }

        public virtual int getDuration()
        {
            return this.duration;
        }

        public virtual void setDuration(int i)
        {
            this.duration = i;
        }

        public virtual long getLowestValue()
        {
            return this.lowestValue;
        }

        public virtual void setLowestValue(long l)
        {
            this.lowestValue = l;
        }

        public virtual long getLowestRange()
        {
            return this.lowestRange;
        }

        public virtual void setLowestRange(long l)
        {
            this.lowestRange = l;
        }

        public virtual HistogramScaleType getScaleType()
        {
            return this.scaleType;
        }

        public virtual void setScaleType(HistogramScaleType hst)
        {
            this.scaleType = hst;
        }

        public virtual int getNumCategories()
        {
            return this.numCategories;
        }

        public virtual void setNumCategories(int i)
        {
            this.numCategories = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The position from prepareLength is passed to setLength after numCategories, pairing
            // the two calls around the body whose byte count xdrDecode reads first.
            int pos = xdros.prepareLength();
            this.objectRef.xdrEncode(xdros);
            this.streamType.xdrEncode(xdros);
            // duration and numCategories go out as 4-byte ints, and lowestValue and lowestRange as
            // 8-byte longs. Moving or resizing any of them shifts where every later field is read,
            // so xdrDecode must change to match.
            xdros.putInt(this.duration);
            xdros.putLong(this.lowestValue);
            xdros.putLong(this.lowestRange);
            this.scaleType.xdrEncode(xdros);
            xdros.putInt(this.numCategories);
            xdros.setLength(pos);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // This is the end offset of the record: the body length plus the position after
            // reading it. A record that ends right after lowestRange leaves scaleType and
            // numCategories with the values this object already held.
            int __xdr_length = xdris.getInt() + xdris.getPosition();
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.objectRef.xdrDecode(xdris);
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.streamType.xdrDecode(xdris);
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.duration = xdris.getInt();
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.lowestValue = xdris.getLong();
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.lowestRange = xdris.getLong();
            }
            // scaleType reads exactly one int with no bounds check of its own, so this end test is
            // its only guard.
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.scaleType.xdrDecode(xdris);
            }
            if ((long)xdris.getPosition() < __xdr_length)
            {
                this.numCategories = xdris.getInt();
            }
            // Skips any bytes left before the recorded end, such as fields this class does not
            // read.
            xdris.skip((int)(__xdr_length - (long)xdris.getPosition()));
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
        protected HistogramDescriptor(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
    }
}
