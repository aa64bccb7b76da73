/*
 * Holds one feature setting as a tagged union: the attribute id decides which one of six value
 * fields means anything, and only that field crosses the wire. xdrEncode reserves a length, writes
 * the id and then the chosen field, and fills the length in afterwards. xdrDecode reads that
 * length to find where the record ends, reads the id and the matching field, then skips to the end
 * so trailing bytes are ignored. The copy constructor shares references with its source, and .NET
 * serialization is routed through IKVM's Java serialization helpers.
 */
namespace devmgr.versioned.symbol
{
    using System;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using ikvm.@internal;
    using java.io;
    using java.lang;
    using System.Runtime.Serialization;
    using devmgr.versioned.jrpc;

    [Serializable, Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"}), SourceFile("FeatureAttribute.java")]
    public class FeatureAttribute : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        // Only the field picked by featureAttrId's value (1 to 6) is written or read; the others
        // keep whatever they held before.
        private FeatureAttrId featureAttrId;
        private bool keyEnabled;
        private int keyLimit;
        private bool shippedEnabled;
        private int shippedLimit;
        private bool subjectToGoldKey;
        private VarLenString[] supportedValues;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The value from prepareLength must be handed back to setLength after the body is
            // written, so these two calls have to bracket every write below.
            int num = xdros.prepareLength();
            this.featureAttrId.xdrEncode(xdros);
            // An id outside 1 to 6 writes nothing after the id itself, and decoding such an id
            // reads nothing and just skips to the record end.
            switch (this.featureAttrId.getValue())
            {
                case 3:
                    xdros.putBoolean(this.keyEnabled);
                    break;

                case 4:
                    xdros.putInt(this.keyLimit);
                    break;

                case 1:
                    xdros.putBoolean(this.shippedEnabled);
                    break;

                case 2:
                    xdros.putInt(this.shippedLimit);
                    break;

                case 6:
                    xdros.putBoolean(this.subjectToGoldKey);
                    break;

                case 5:
                {
                    // A null array is written as a count of 0, so after a round trip it comes back
                    // as an empty array, not null.
                    int num2 = (this.supportedValues != null) ? this.supportedValues.Length : 0;
                    xdros.putInt(num2);
                    for (int i = 0; i < num2; i++)
                    {
                        this.supportedValues[i].xdrEncode(xdros);
                    }
                    break;
                }
            }
            xdros.setLength(num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FeatureAttribute()
        {
            // encode and decode call into featureAttrId without a null check, so passing null to
            // setFeatureAttrId makes both throw NullReferenceException.
            this.featureAttrId = new FeatureAttrId();
        }

        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // The end offset is the length plus the position just after reading it, e.g. a length
            // of 12 read so that the position becomes 40 gives an end of 52.
            int num = xdris.getInt() + xdris.getPosition();
            this.featureAttrId.xdrDecode(xdris);
            switch (this.featureAttrId.getValue())
            {
                case 3:
                    this.keyEnabled = xdris.getBoolean();
                    break;

                case 4:
                    this.keyLimit = xdris.getInt();
                    break;

                case 1:
                    this.shippedEnabled = xdris.getBoolean();
                    break;

                case 2:
                    this.shippedLimit = xdris.getInt();
                    break;

                case 6:
                    this.subjectToGoldKey = xdris.getBoolean();
                    break;

                case 5:
                {
                    int count = xdris.getInt();
                    // The count may not be negative or larger than the bytes left before the end;
                    // with end 52 and position 48, any count above 4 is rejected before the array
                    // is allocated.
                    if ((count < 0) || (count > (num - xdris.getPosition())))
                    {
                        throw new IllegalArgumentException("invalid supported value count: " + count);
                    }
                    this.supportedValues = new VarLenString[count];
                    for (int i = 0; i < count; i++)
                    {
                        this.supportedValues[i] = new VarLenString();
                        this.supportedValues[i].xdrDecode(xdris);
                    }
                    break;
                }
            }
            // Moving to the computed end drops any bytes this version does not understand, so the
            // next record starts in the right place.
            xdris.skip(num - xdris.getPosition());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FeatureAttribute(FeatureAttribute fa)
        {
            this.featureAttrId = new FeatureAttrId();
            // The copy clones fa's id object but shares its supportedValues array, so changes to
            // the array's elements show in both; a null fa throws NullReferenceException.
            this.featureAttrId = new FeatureAttrId(fa.featureAttrId);
            this.keyEnabled = fa.keyEnabled;
            this.keyLimit = fa.keyLimit;
            this.shippedEnabled = fa.shippedEnabled;
            this.shippedLimit = fa.shippedLimit;
            this.subjectToGoldKey = fa.subjectToGoldKey;
            this.supportedValues = fa.supportedValues;
        }

        public virtual FeatureAttrId getFeatureAttrId()
        {
            return this.featureAttrId;
        }

        public virtual void setFeatureAttrId(FeatureAttrId fai)
        {
            this.featureAttrId = fai;
        }

        public virtual bool getKeyEnabled()
        {
            return this.keyEnabled;
        }

        public virtual void setKeyEnabled(bool b)
        {
            this.keyEnabled = b;
        }

        public virtual int getKeyLimit()
        {
            return this.keyLimit;
        }

        public virtual void setKeyLimit(int i)
        {
            this.keyLimit = i;
        }

        public virtual bool getShippedEnabled()
        {
            return this.shippedEnabled;
        }

        public virtual void setShippedEnabled(bool b)
        {
            this.shippedEnabled = b;
        }

        public virtual int getShippedLimit()
        {
            return this.shippedLimit;
        }

        public virtual void setShippedLimit(int i)
        {
            this.shippedLimit = i;
        }

        public virtual bool getSubjectToGoldKey()
        {
            return this.subjectToGoldKey;
        }

        public virtual void setSubjectToGoldKey(bool b)
        {
            this.subjectToGoldKey = b;
        }

        // Returns the internal array itself, so callers can change its elements in place.
        public virtual VarLenString[] getSupportedValues()
        {
            return this.supportedValues;
        }

        public virtual void setSupportedValues(VarLenString[] vlsarr)
        {
            this.supportedValues = vlsarr;
        }

        // Wraps the object in IKVM's java.io.Serializable struct so it can be passed where
        // Java-side code expects that interface.
        public static implicit operator java.io.Serializable(FeatureAttribute a)
        {
            java.io.Serializable serializable;
            serializable.__n419d09ce27d40ccf8a2fb2a7 = a;
            return serializable;
        }

        // Hands field writing to IKVM's serializer, so .NET serialization stores the same fields
        // that Java serialization would.
        [HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        // Forwards the interface call to the protected virtual method, so a subclass that
        // overrides it still gets called.
        void ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }

        // Deserialization constructor; IKVM's readObject fills in the fields from info instead of
        // running the normal constructor.
        [HideFromJava]
        protected FeatureAttribute(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
