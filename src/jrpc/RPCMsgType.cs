/*
 * Wraps the integer that marks an RPC message as a call or a reply, carried on the wire as a
 * single XDR int. RPCMsgBody reads this value to pick which part to encode or decode next.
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
    public class RPCMsgType : java.lang.Object, XDRType, java.io.Serializable.__Interface, ISerializable, RPCMsgConstants
    {
        // Starts at 0, so a default-constructed type is CALL.
        private int value;

        private const long serialVersionUID = 1L;

        // These values match the branches in RPCMsgBody: 0 selects the call part, 1 the reply
        // part.
        public const int CALL = 0;

        public const int REPLY = 1;

        public virtual void setValue(int i)
        {
            value = i;
        }

        public virtual int getValue()
        {
            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RPCMsgType()
        {
        }

        [Throws("devmgr.versioned.jrpc.RPCError")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            xdros.putInt(value);
        }

        [Throws("devmgr.versioned.jrpc.RPCError")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Any int is accepted without a range check; values other than CALL and REPLY make
            // RPCMsgBody skip both parts.
            value = xdris.getInt();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RPCMsgType(RPCMsgType rpcmt)
        {
            value = rpcmt.value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RPCMsgType(int i)
        {
            value = i;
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
        protected RPCMsgType(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
