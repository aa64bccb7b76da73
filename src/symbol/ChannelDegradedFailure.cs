/*
 * Holds a list of degraded channel numbers and carries it over XDR as a length-framed body: a
 * count, then that many ints. xdrEncode writes a null list as count 0. xdrDecode stays within the
 * frame's length word, rebuilds the array and uses checkCount to reject counts that cannot fit in
 * the bytes left. Any bytes after the list inside the frame are skipped.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelDegradedFailure : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        private int[] degradedChannels;
        private const long serialVersionUID = 1L;

        public ChannelDegradedFailure()
        {
        }

        public ChannelDegradedFailure(ChannelDegradedFailure cdf)
        {
            // Shares the source's array rather than copying it, so an element change through
            // either object shows in both.
            degradedChannels = cdf.degradedChannels;
        }

        public virtual int[] getDegradedChannels()
        {
            return degradedChannels;
        }

        public virtual void setDegradedChannels(int[] iarr)
        {
            degradedChannels = iarr;
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int num = xdros.prepareLength();
            // Because null is sent as count 0, a null list decodes back as an empty array, not
            // null.
            int num2 = (degradedChannels == null) ? 0 : degradedChannels.Length;
            xdros.putInt(num2);
            int num3 = 0;
            while (num3 < num2)
            {
                xdros.putInt(degradedChannels[num3]);
                num3 += 1;
            }
            xdros.setLength(num);
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // getInt runs before getPosition, so num is the position after the length word plus
            // the body length. For example, a length of 12 read ending at position 104 gives 116.
            int num = xdris.getInt() + xdris.getPosition();
            // A zero-length body leaves degradedChannels as it was before the call.
            if (xdris.getPosition() < num)
            {
                // Continuing the example: after the count is read at 104 the position is 108, and
                // (116 - 108) / 4 = 2 ints fit. A count of 2 passes and 3 throws; the division
                // assumes four bytes per int.
                int @int = checkCount(xdris.getInt(), (num - xdris.getPosition()) / 4);
                degradedChannels = new int[@int];
                int num2 = 0;
                while (num2 < @int)
                {
                    degradedChannels[num2] = xdris.getInt();
                    num2 += 1;
                }
            }
            // Moves to the end of the frame, stepping over any bytes the list did not use.
            xdris.skip(num - xdris.getPosition());
        }

        private static int checkCount(int count, int available)
        {
            // Math.Max keeps a negative available value from making the bound negative, so a count
            // of 0 always passes.
            if (count < 0 || count > Math.Max(0, available))
            {
                throw new java.lang.IllegalArgumentException("XDR array length out of range: " + count);
            }
            return count;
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
        protected ChannelDegradedFailure(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
