/*
 * Carries two result lists, RLSData entries and then SocData entries, in one length-framed XDR
 * body; each list is a count followed by its elements. xdrEncode writes a null list as count 0.
 * xdrDecode reads each list only while the frame still has bytes left, makes a new element object
 * for each entry and lets that element decode itself. checkCount rejects negative counts and
 * counts larger than the bytes remaining in the frame.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelDiagFcDependentResults : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        private RLSData[] rlsData;
        private SocData[] socData;
        private const long serialVersionUID = 1L;

        public ChannelDiagFcDependentResults()
        {
        }

        public ChannelDiagFcDependentResults(ChannelDiagFcDependentResults cdfdr)
        {
            // Both arrays are shared with the source, not copied, so their elements are common to
            // both objects.
            rlsData = cdfdr.rlsData;
            socData = cdfdr.socData;
        }

        public virtual RLSData[] getRlsData()
        {
            return rlsData;
        }

        public virtual void setRlsData(RLSData[] rlsdarr)
        {
            rlsData = rlsdarr;
        }

        public virtual SocData[] getSocData()
        {
            return socData;
        }

        public virtual void setSocData(SocData[] sdarr)
        {
            socData = sdarr;
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int num = xdros.prepareLength();
            // The RLS list must come first, because xdrDecode reads the lists in this same order.
            int num2 = (rlsData == null) ? 0 : rlsData.Length;
            xdros.putInt(num2);
            for (int i = 0; i < num2; i = i + 1)
            {
                rlsData[i].xdrEncode(xdros);
            }
            num2 = ((socData == null) ? 0 : socData.Length);
            xdros.putInt(num2);
            for (int i = 0; i < num2; i = i + 1)
            {
                socData[i].xdrEncode(xdros);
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
            if (xdris.getPosition() < num)
            {
                // The bound is the number of bytes left in the frame, not a number of elements:
                // with 40 bytes remaining, any count from 0 to 40 passes and 41 throws.
                int @int = checkCount(xdris.getInt(), num - xdris.getPosition());
                rlsData = new RLSData[@int];
                int i = 0;
                while (i < @int)
                {
                    // Each entry gets a new object before decoding, so the new array shares no
                    // element with earlier contents.
                    rlsData[i] = new RLSData();
                    rlsData[i].xdrDecode(xdris);
                    i = i + 1;
                }
            }
            // If the frame ended after the RLS list, socData is not read and keeps its earlier
            // value.
            if (xdris.getPosition() < num)
            {
                int @int = checkCount(xdris.getInt(), num - xdris.getPosition());
                socData = new SocData[@int];
                int i = 0;
                while (i < @int)
                {
                    socData[i] = new SocData();
                    socData[i].xdrDecode(xdris);
                    i = i + 1;
                }
            }
            // Steps over any bytes in the frame beyond the two lists.
            xdris.skip(num - xdris.getPosition());
        }

        private static int checkCount(int count, int available)
        {
            // A count of 0 always passes and produces an empty array rather than null.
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
        protected ChannelDiagFcDependentResults(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
