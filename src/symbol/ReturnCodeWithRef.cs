/*
 * Pairs a ReturnCode with a SYMbolRef so that one RPC result can carry both an outcome and the
 * object it refers to. Both parts start as default objects, so a new instance can be encoded
 * without calling any setter. xdrEncode writes the two parts inside a length-framed block, and
 * xdrDecode reads them back in the same order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
    [Implements(new string[] {
        "devmgr.versioned.jrpc.XDRType",
        "devmgr.versioned.symbol.SYMbolAPIConstants"
    })]
    [Serializable]
    public class ReturnCodeWithRef : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable, ReturnCodeType
    {
        private ReturnCode returnCode;

        private SYMbolRef @ref;

        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReturnCodeWithRef()
        {
            this.returnCode = new ReturnCode();
            this.@ref = new SYMbolRef();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReturnCodeWithRef(ReturnCodeWithRef rcwr)
        {
            this.returnCode = new ReturnCode();
            this.@ref = new SYMbolRef();
            this.returnCode = new ReturnCode(rcwr.returnCode);
            this.@ref = new SYMbolRef(rcwr.@ref);
        }

        public virtual ReturnCode getReturnCode()
        {
            return this.returnCode;
        }

        public virtual void setReturnCode(ReturnCode rc)
        {
            this.returnCode = rc;
        }

        public virtual SYMbolRef getRef()
        {
            return this.@ref;
        }

        public virtual void setRef(SYMbolRef symr)
        {
            this.@ref = symr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The mark from prepareLength goes to setLength after both parts are written, so the
            // length word covers exactly the bytes of this block.
            int num = xdros.prepareLength();
            this.returnCode.xdrEncode(xdros);
            this.@ref.xdrEncode(xdros);
            xdros.setLength(num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // getInt runs before getPosition, so the end is measured from just past the length
            // word: a length of 24 read at position 100 gives an end of 104 + 24 = 128.
            int num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                this.returnCode.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                this.@ref.xdrDecode(xdris);
            }
            // Passes over any trailing bytes this class does not read, so the next item in the
            // stream starts in the right place.
            xdris.skip(num - xdris.getPosition());
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.GetObjectData(info, context);
        }

        [HideFromJava]
        protected ReturnCodeWithRef(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
