/*
 * Holds an RPC message as a transaction id followed by a body, and writes or reads it in XDR form
 * in that fixed order. The body decides whether the rest is a call or a reply. The serialization
 * hooks route .NET serialization through IKVM's Java-serialization helper.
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
    public class RPCMsg : java.lang.Object, XDRType, java.io.Serializable.__Interface, ISerializable, RPCMsgConstants
    {
        private RPCMsgBody body;

        private int xid;

        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RPCMsg()
        {
            body = new RPCMsgBody();
        }

        public virtual void setXid(int i)
        {
            xid = i;
        }

        public virtual RPCMsgBody getBody()
        {
            return body;
        }

        [Throws("devmgr.versioned.jrpc.RPCError")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The xid is written first, so xdrDecode must read it first to stay in step with the
            // stream.
            xdros.putInt(xid);
            body.xdrEncode(xdros);
        }

        [Throws("devmgr.versioned.jrpc.RPCError")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            xid = xdris.getInt();
            body.xdrDecode(xdris);
        }

        public virtual int getXid()
        {
            return xid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RPCMsg(RPCMsg rpcm)
        {
            body = new RPCMsgBody();
            xid = rpcm.xid;
            // The copy shares the source's body object, so changes through either message's body
            // show in both; only the xid is copied by value.
            body = rpcm.body;
        }

        public virtual void setBody(RPCMsgBody rpcmb)
        {
            body = rpcmb;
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
        protected RPCMsg(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
