/*
 * Wraps a single byte array, initiatorName, and moves it through an XDR stream as a
 * variable-length opaque inside a length-prefixed record.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[SourceFile(null)]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class InitiatorLocation : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Null on a new instance until a setter, a copy or a decode supplies bytes.
		private byte[] initiatorName;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public InitiatorLocation()
		{
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthPosition = xdros.prepareLength();
			// The bound 60 is also passed to getVariableOpaque in xdrDecode, so the two must
			// change together.
			xdros.putVariableOpaque(initiatorName, 60);
			xdros.setLength(lengthPosition);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// With a record length of zero the name is not read and keeps its previous value. Any
			// bytes past the opaque are skipped on the next line.
			if (xdris.getPosition() < end)
			{
				initiatorName = xdris.getVariableOpaque(60);
			}
			xdris.skip(end - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public InitiatorLocation(InitiatorLocation il)
		{
			// Copies the array reference, so changes to the bytes show through both objects.
			initiatorName = il.initiatorName;
		}

		// Returns the stored array itself, so callers can alter this object's bytes.
		public virtual byte[] getInitiatorName()
		{
			return initiatorName;
		}

		// Stores the array as given, without copying.
		public virtual void setInitiatorName(byte[] barr)
		{
			initiatorName = barr;
		}

		public static implicit operator global::java.io.Serializable(InitiatorLocation value)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected InitiatorLocation(SerializationInfo info, StreamingContext context)
			: this()
		{
			Serialization.readObject(this, info);
		}
	}
}
