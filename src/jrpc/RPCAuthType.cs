/*
 * Holds one authentication flavour as an int that goes over XDR as a single four-byte integer,
 * read and written in place by xdrDecode and xdrEncode. The copy constructor copies that int, and
 * the serialization members pass the object to the runtime's Java serialization helpers.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.jrpc
{
	using System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using global::ikvm.@internal;

	/// <summary>
	/// Authentication flavour of a credential or verifier, carried as one XDR integer.
	/// </summary>
	[Serializable]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.jrpc.RPCMsgConstants"
	})]
	public class RPCAuthType : global::java.lang.Object, XDRType, global::java.io.Serializable.__Interface, ISerializable, RPCMsgConstants
	{
		// Stays 0 until setValue, xdrDecode or the copy constructor sets it.
		private int value;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAuthType()
			: base()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAuthType(RPCAuthType rpcat)
			: base()
		{
			value = rpcat.value;
		}

		public virtual int getValue() => value;

		public virtual void setValue(int i) => value = i;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Must read exactly what xdrEncode writes, one integer, or every field after it in the
			// enclosing message is read from the wrong offset.
			value = xdris.getInt();
		}

		public static implicit operator global::java.io.Serializable(RPCAuthType _)
		{
			// A null object converts to null without calling Cast.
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
		protected RPCAuthType(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
