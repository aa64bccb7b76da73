/*
 * Describes a channel diagnostic data pattern as an XDR union: the type value decides whether the
 * fixed pattern word or the random number seed follows it. Both fields live in the object, but
 * each encode or decode moves at most one of them. That field sits inside a length-framed body,
 * and the decoder uses the frame to skip any unread bytes. The default and copy constructors
 * create the type object so xdrDecode can decode into it directly.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelDiagDataPatternTypeData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        private ChannelDiagDataPatternType type;
        private int pattern;
        private int randomNumberSeed;
        private const long serialVersionUID = 1L;

        public ChannelDiagDataPatternTypeData()
        {
            // Created up front because xdrDecode calls type.xdrDecode on the existing object
            // instead of allocating one.
            type = new ChannelDiagDataPatternType();
        }

        public ChannelDiagDataPatternTypeData(ChannelDiagDataPatternTypeData cddptd)
        {
            type = new ChannelDiagDataPatternType();
            // The source's type object is copied, not shared, so setValue on one copy's type does
            // not change the other.
            type = new ChannelDiagDataPatternType(cddptd.type);
            // pattern and randomNumberSeed are both copied, even though only one of them is sent
            // for a given type.
            pattern = cddptd.pattern;
            randomNumberSeed = cddptd.randomNumberSeed;
        }

        public virtual ChannelDiagDataPatternType getType()
        {
            return type;
        }

        public virtual void setType(ChannelDiagDataPatternType cddpt)
        {
            // Stores the reference as given, so later setValue calls on cddpt change what this
            // object encodes.
            type = cddpt;
        }

        public virtual int getPattern()
        {
            return pattern;
        }

        public virtual void setPattern(int i)
        {
            pattern = i;
        }

        public virtual int getRandomNumberSeed()
        {
            return randomNumberSeed;
        }

        public virtual void setRandomNumberSeed(int i)
        {
            randomNumberSeed = i;
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int num = xdros.prepareLength();
            type.xdrEncode(xdros);
            int value = type.getValue();
            // Type 0 sends pattern, type 1 sends randomNumberSeed, and any other type sends
            // nothing after the type word.
            if (value == 0)
            {
                xdros.putInt(pattern);
            }
            else if (value == 1)
            {
                xdros.putInt(randomNumberSeed);
            }
            xdros.setLength(num);
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            int num = xdris.getInt() + xdris.getPosition();
            type.xdrDecode(xdris);
            int value = type.getValue();
            // The field that the decoded type does not choose keeps its earlier value; decoding
            // type 1, for example, leaves pattern unchanged.
            if (value == 0)
            {
                pattern = xdris.getInt();
            }
            else if (value == 1)
            {
                randomNumberSeed = xdris.getInt();
            }
            // Skips any bytes left in the frame after the chosen field.
            xdris.skip(num - xdris.getPosition());
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected ChannelDiagDataPatternTypeData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
