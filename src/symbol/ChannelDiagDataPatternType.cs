/*
 * Wraps the int that selects how a channel diagnostic data pattern is made, with constants 0 for
 * fixed and 1 for random. ChannelDiagDataPatternTypeData reads this value to decide which of its
 * fields goes on the wire. This class itself encodes as a single XDR int with no length word.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelDiagDataPatternType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        /// <summary>
        /// Starts at 0, the fixed pattern. setValue and xdrDecode accept any int, and values other
        /// than 0 and 1 make ChannelDiagDataPatternTypeData send no field after the type.
        /// </summary>
        private int value;
        private const long serialVersionUID = 1L;
        public const int CHANNEL_DIAG_DATA_PATTERN_FIXED = 0;
        public const int CHANNEL_DIAG_DATA_PATTERN_RANDOM = 1;

        public ChannelDiagDataPatternType()
        {
        }

        public ChannelDiagDataPatternType(ChannelDiagDataPatternType cddpt)
        {
            value = cddpt.value;
        }

        public ChannelDiagDataPatternType(int i)
        {
            value = i;
        }

        public virtual int getValue()
        {
            return value;
        }

        public virtual void setValue(int i)
        {
            value = i;
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            xdros.putInt(value);
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Reads the bare int in place, which lets the owning data object decode into the type
            // object it already holds.
            value = xdris.getInt();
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
        protected ChannelDiagDataPatternType(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
