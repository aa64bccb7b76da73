/*
 * Wraps an RPC authentication status code and writes or reads it as one XDR int. The constants
 * name the codes 0 through 7, from AUTH_OK to AUTH_FAILED, but nothing limits value to them: the
 * int constructor, setValue and xdrDecode all store any integer. Both serialization paths, XDR and
 * .NET ISerializable, carry only this one field.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.jrpc
{
	using System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using global::ikvm.@internal;

	[Serializable]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.jrpc.RPCMsgConstants"
	})]
	public class RPCAuthStatus : global::java.lang.Object, XDRType, global::java.io.Serializable.__Interface, ISerializable, RPCMsgConstants
	{
		// This starts at 0, which equals AUTH_OK, when the parameterless constructor is used.
		private int value;

		private const long serialVersionUID = 1L;

		public const int AUTH_OK = 0;

		public const int AUTH_BADCRED = 1;

		public const int AUTH_REJECTEDCRED = 2;

		public const int AUTH_BADVERF = 3;

		public const int AUTH_REJECTEDVERF = 4;

		public const int AUTH_TOOWEAK = 5;

		public const int AUTH_INVALIDRESP = 6;

		public const int AUTH_FAILED = 7;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAuthStatus()
			: base()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAuthStatus(RPCAuthStatus rpcas)
			: base()
		{
			value = rpcas.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAuthStatus(int i)
			: base()
		{
			value = i;
		}

		public virtual int getValue() => value;

		public virtual void setValue(int i) => value = i;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The code takes four bytes on the wire, so xdrDecode must be called on a stream
			// positioned at this same int.
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
		}

		public static implicit operator global::java.io.Serializable(RPCAuthStatus _)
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

		// Rebuilds the object from .NET serialization data through the Java-style readObject
		// helper, matching GetObjectData above.
		[HideFromJava]
		protected RPCAuthStatus(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
