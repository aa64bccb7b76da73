/*
 * Holds the rejection code of a denied RPC reply as a single int and reads or writes it as one XDR
 * integer. RPCRejectedReply calls getValue after decoding this to pick which body follows, using
 * the RPC_MISMATCH and AUTH_ERROR codes declared here. The value is not range-checked, so decoding
 * accepts any integer.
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
	public class RPCRejectedStatus : java.lang.Object, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, RPCMsgConstants
	{
		// Leaves value at 0, which equals RPC_MISMATCH.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCRejectedStatus()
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

		public virtual int getValue()
		{
			return value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Overwrites the stored code with the next integer from the stream; nothing checks
			// that it is 0 or 1.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCRejectedStatus(RPCRejectedStatus rpcrs)
		{
			// Copies just the int, so the new object is independent of the source.
			value = rpcrs.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCRejectedStatus(int i)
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
		protected RPCRejectedStatus(System.Runtime.Serialization.SerializationInfo param_0, System.Runtime.Serialization.StreamingContext param_1)
		{
			ikvm.@internal.Serialization.readObject(this, param_0);
		}

		public static implicit operator java.io.Serializable(RPCRejectedStatus r)
		{
			return java.io.Serializable.Cast(r);
		}

		private int value;
		private const long serialVersionUID = 1L;

		// Selects the version-range arm in RPCRejectedReply; AUTH_ERROR selects the auth-status
		// arm.
		public const int RPC_MISMATCH = 0;

		public const int AUTH_ERROR = 1;
	}
}
