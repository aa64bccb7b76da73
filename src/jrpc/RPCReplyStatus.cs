/*
 * Stores the top-level accept-or-deny code of an RPC reply as one int and moves it to and from an
 * XDR stream as a single integer. RPCReplyMsg calls getValue after decoding this to choose between
 * its accepted and rejected bodies, using the MSG_ACCEPTED and MSG_DENIED codes defined here.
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
	public class RPCReplyStatus : java.lang.Object, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, RPCMsgConstants
	{
		public virtual int getValue()
		{
			return value;
		}

		// value starts at 0, so a fresh status means MSG_ACCEPTED.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCReplyStatus()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Takes the next XDR integer as is; values other than 0 and 1 are kept and simply
			// match neither arm in RPCReplyMsg.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCReplyStatus(RPCReplyStatus rpcrs)
		{
			// Copies the int value, so later changes to either object don't affect the other.
			value = rpcrs.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCReplyStatus(int i)
		{
			value = i;
		}

		public virtual void setValue(int i)
		{
			value = i;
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
		protected RPCReplyStatus(System.Runtime.Serialization.SerializationInfo param_0, System.Runtime.Serialization.StreamingContext param_1)
		{
			ikvm.@internal.Serialization.readObject(this, param_0);
		}

		public static implicit operator java.io.Serializable(RPCReplyStatus r)
		{
			return java.io.Serializable.Cast(r);
		}

		private int value;
		private const long serialVersionUID = 1L;

		public const int MSG_ACCEPTED = 0;

		public const int MSG_DENIED = 1;
	}
}
