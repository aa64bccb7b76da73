/*
 * Wraps the integer status of an accepted RPC reply and writes or reads it as one XDR int. The
 * constants name the codes 0 to 5, but setValue, the int constructor and xdrDecode accept any int,
 * so a decoded value outside that range is kept as is. RPCAcceptedReplyBody compares getValue with
 * PROG_MISMATCH to decide whether a version range follows.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.jrpc
{
	using System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using global::ikvm.@internal;
	using global::java.lang;

	[Serializable]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.jrpc.RPCMsgConstants"
	})]
	public class RPCAcceptedStatus : global::java.lang.Object, XDRType, global::java.io.Serializable.__Interface, ISerializable, RPCMsgConstants
	{
		// This is 0, which equals SUCCESS, when the object is built with the parameterless
		// constructor.
		private int value;

		private const long serialVersionUID = 1L;

		public const int SUCCESS = 0;

		public const int PROG_UNAVAIL = 1;

		public const int PROG_MISMATCH = 2;

		public const int PROC_UNAVAIL = 3;

		public const int GARBAGE_ARGS = 4;

		public const int SYSTEM_ERR = 5;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAcceptedStatus()
			: base()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The status is encoded as a single 4-byte XDR integer, and xdrDecode reads the same 4
			// bytes back.
			xdros.putInt(value);
		}

		public virtual int getValue() => value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAcceptedStatus(RPCAcceptedStatus rpcas)
			: base()
		{
			// Copying the int makes the new status independent of rpcas.
			value = rpcas.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAcceptedStatus(int i)
			: base()
		{
			value = i;
		}

		public virtual void setValue(int i) => value = i;

		public static implicit operator global::java.io.Serializable(RPCAcceptedStatus _)
		{
			if (_ == null)
				return default;

			return global::java.io.Serializable.Cast(_);
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1) => GetObjectData(p0, p1);

		[HideFromJava]
		protected RPCAcceptedStatus(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
