/*
 * Encodes and decodes the part of an RPC message after the xid: a message type followed by either
 * the call part (type 0) or the reply part (type 1). All three parts exist from construction, and
 * only the one the type selects is written or read. The type must therefore be set before
 * encoding, and it is read first when decoding.
 */
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;
using java.lang;
using java.lang.reflect;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.jrpc
{
    [Serializable]
    [Implements(new string[]
    {
        "devmgr.versioned.jrpc.XDRType",
        "devmgr.versioned.jrpc.RPCMsgConstants"
    })]
    public class RPCMsgBody : java.lang.Object, XDRType, java.io.Serializable.__Interface, ISerializable, RPCMsgConstants
    {
        private RPCMsgType msgType;

        private RPCCallMsg callMsg;

        private RPCReplyMsg replyMsg;

        private const long serialVersionUID = 1L;

        public virtual RPCMsgType getMsgType()
        {
            return msgType;
        }

        public virtual RPCCallMsg getCallMsg()
        {
            return callMsg;
        }

        public virtual RPCReplyMsg getReplyMsg()
        {
            return replyMsg;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RPCMsgBody()
        {
            msgType = new RPCMsgType();
            callMsg = new RPCCallMsg();
            replyMsg = new RPCReplyMsg();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            msgType.xdrEncode(xdros);
            int num = msgType.getValue();
            // Types other than 0 and 1 write only the type itself, with no call or reply data.
            if (num != 0)
            {
                if (num == 1)
                {
                    replyMsg.xdrEncode(xdros);
                }
            }
            else
            {
                callMsg.xdrEncode(xdros);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            msgType.xdrDecode(xdris);
            int num = msgType.getValue();
            // For an unknown type, decoding reads nothing further and leaves both parts unchanged,
            // so the rest of the stream is not consumed.
            if (num != 0)
            {
                if (num == 1)
                {
                    replyMsg.xdrDecode(xdris);
                }
            }
            else
            {
                callMsg.xdrDecode(xdris);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RPCMsgBody(RPCMsgBody rpcmb)
        {
            msgType = new RPCMsgType();
            callMsg = new RPCCallMsg();
            replyMsg = new RPCReplyMsg();
            // The freshly created parts are replaced by the source's own objects, so the copy
            // shares msgType, callMsg and replyMsg with the source.
            msgType = rpcmb.msgType;
            callMsg = rpcmb.callMsg;
            replyMsg = rpcmb.replyMsg;
        }

        public virtual void setMsgType(RPCMsgType rpcmt)
        {
            msgType = rpcmt;
        }

        public virtual void setCallMsg(RPCCallMsg rpccm)
        {
            callMsg = rpccm;
        }

        public virtual void setReplyMsg(RPCReplyMsg rpcrm)
        {
            replyMsg = rpcrm;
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
        protected RPCMsgBody(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
