/*
 * Represents an RPC reply as an XDR union: a reply status word, then either an accepted-reply body
 * or a rejected-reply body. xdrEncode and xdrDecode both handle the status first and then dispatch
 * on its value. So the status must be set before encoding, and it is read before the body when
 * decoding. Decoding fills the nested objects created in the constructor in place, while the
 * setters swap in caller-owned objects.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace devmgr.versioned.jrpc
{
	[Serializable]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.jrpc.RPCMsgConstants"
	})]
	[SourceFile(null)]
	public class RPCReplyMsg : java.lang.Object, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, RPCMsgConstants
	{
		public virtual RPCReplyStatus getStatus()
		{
			return status;
		}

		public virtual RPCAcceptedReply getAcceptedReply()
		{
			return acceptedReply;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCReplyMsg()
		{
			// Creating all three parts here keeps encode and decode free of null members, even for
			// a reply that has only ever been decoded into.
			status = new RPCReplyStatus();
			acceptedReply = new RPCAcceptedReply();
			rejectedReply = new RPCRejectedReply();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			status.xdrEncode(xdros);
			// 0 (MSG_ACCEPTED) selects the accepted body and 1 (MSG_DENIED) the rejected one; for
			// any other value only the status word is written. For example, a reply status of 1
			// with a rejected status of 1 writes the integers 1 and 1, then the auth status.
			switch (status.getValue())
			{
			case 0:
				acceptedReply.xdrEncode(xdros);
				break;
			case 1:
				rejectedReply.xdrEncode(xdros);
				break;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			status.xdrDecode(xdris);
			// Any status other than 0 or 1 stops after the status word, leaving both body objects
			// with their previous contents.
			switch (status.getValue())
			{
			case 0:
				acceptedReply.xdrDecode(xdris);
				break;
			case 1:
				rejectedReply.xdrDecode(xdris);
				break;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCReplyMsg(RPCReplyMsg rpcrm)
		{
			status = new RPCReplyStatus();
			acceptedReply = new RPCAcceptedReply();
			rejectedReply = new RPCRejectedReply();
			// Only the references are copied, so this reply and the source share one status object
			// and the same body objects.
			status = rpcrm.status;
			acceptedReply = rpcrm.acceptedReply;
			rejectedReply = rpcrm.rejectedReply;
		}

		public virtual void setStatus(RPCReplyStatus rpcrs)
		{
			status = rpcrs;
		}

		public virtual void setAcceptedReply(RPCAcceptedReply rpcar)
		{
			acceptedReply = rpcar;
		}

		public virtual RPCRejectedReply getRejectedReply()
		{
			return rejectedReply;
		}

		public virtual void setRejectedReply(RPCRejectedReply rpcrr)
		{
			rejectedReply = rpcrr;
		}

		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo param_0, System.Runtime.Serialization.StreamingContext param_1)
		{
			ikvm.@internal.Serialization.writeObject(this, param_0);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected RPCReplyMsg(System.Runtime.Serialization.SerializationInfo param_0, System.Runtime.Serialization.StreamingContext param_1)
		{
			ikvm.@internal.Serialization.readObject(this, param_0);
		}

		public static implicit operator java.io.Serializable(RPCReplyMsg r)
		{
			return java.io.Serializable.Cast(r);
		}

		private RPCReplyStatus status;
		private RPCAcceptedReply acceptedReply;
		private RPCRejectedReply rejectedReply;
		private const long serialVersionUID = 1L;
	}
}
