/*
 * Holds the hot spare candidates from one request together with its return code, and moves them to
 * and from an XDR stream or .NET serialization. The encoded body is an element count, then each
 * candidate's own length-framed block in turn, then the return code. Decoding builds a fresh array
 * from the count, so a decoded list never writes into an array it shares with a copy. The return
 * code, by contrast, is decoded into the existing object.
 */
#region

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using java.io;
using ikvm.@internal;

#endregion

namespace devmgr.versioned.symbol
{
    [Serializable]
    [SourceFile(null)]
    [Implements(new[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    public class HotSpareCandidateList : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable, ReturnCodeType
    {
        private ReturnCode returnCode;
        private HotSpareCandidate[] hotSpareCandidate;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HotSpareCandidateList()
            {
                returnCode = new ReturnCode();
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HotSpareCandidateList(HotSpareCandidateList hscl)
        {
            returnCode = new ReturnCode();
            // Shares the source's array rather than copying it, so changes to elements show
            // through both lists; the ReturnCode is copied.
            hotSpareCandidate = hscl.hotSpareCandidate;
            returnCode = new ReturnCode(hscl.returnCode);
        }

        public virtual HotSpareCandidate[] getHotSpareCandidate()
        {
            return hotSpareCandidate;
        }

        public virtual void setHotSpareCandidate(HotSpareCandidate[] hscarr)
        {
            hotSpareCandidate = hscarr;
        }

        public virtual ReturnCode getReturnCode()
        {
            return returnCode;
        }

        public virtual void setReturnCode(ReturnCode rc)
        {
            returnCode = rc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new [] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int num = xdros.prepareLength();
            // A null array is written as a count of zero, so a list that never had candidates set
            // still encodes, and decoding that back gives an empty array rather than null.
            int num2 = (hotSpareCandidate != null) ? hotSpareCandidate.Length : 0;
            xdros.putInt(num2);
            for (int i = 0; i < num2; i++)
            {
                hotSpareCandidate[i].xdrEncode(xdros);
            }
            returnCode.xdrEncode(xdros);
            xdros.setLength(num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new [] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            int num = xdris.getInt() + xdris.getPosition();
            // If the body is empty, the array keeps its current value, which for a new list is
            // null.
            if (xdris.getPosition() < num)
            {
                // A count of zero or less runs no iterations and yields an empty array.
                int num2 = xdris.getInt();
                List<HotSpareCandidate> list = new List<HotSpareCandidate>();
                for (int i = 0; i < num2; i++)
                {
                    HotSpareCandidate candidate = new HotSpareCandidate();
                    candidate.xdrDecode(xdris);
                    list.Add(candidate);
                }
                hotSpareCandidate = list.ToArray();
            }
            if (xdris.getPosition() < num)
            {
                // Decoded in place, so a ReturnCode passed to setReturnCode is overwritten by the
                // decoded value.
                returnCode.xdrDecode(xdris);
            }
            // Leaves the stream at the end of this list's block, whatever trailing data the block
            // held.
            xdris.skip(num - xdris.getPosition());
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.GetObjectData(info, context);
        }

        [HideFromJava]
        protected HotSpareCandidateList(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }

    }
}
