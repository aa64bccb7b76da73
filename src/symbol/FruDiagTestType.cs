/*
 * Wraps one int giving the FRU diagnostic test type, whose constants name 0 to 2, and sends it
 * over XDR as a single int without a length prefix. Nothing here checks that the value is one of
 * those three.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using java.io;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class FruDiagTestType : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		// A default-constructed instance holds 0, FRU_DIAG_TYPE_NONE, which is what
		// FruDiagDescriptor and FruDiagReturnData start with.
		private int value;

		private const long serialVersionUID = 1L;

		public const int FRU_DIAG_TYPE_NONE = 0;

		public const int FRU_DIAG_TYPE_SERVICE_MODE_BASIC = 1;

		public const int FRU_DIAG_TYPE_SERVICE_MODE_EXTENDED = 2;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagTestType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Reads exactly one int, matching the single int xdrEncode writes.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagTestType(FruDiagTestType fdtt)
		{
			value = fdtt.value;
		}

		// For example, new FruDiagTestType(FRU_DIAG_TYPE_SERVICE_MODE_EXTENDED) holds 2 and
		// encodes as the int 2.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagTestType(int i)
		{
			value = i;
		}

		public virtual int getValue()
		{
			return value;
		}

		// Accepts any int, so a value outside the constants is stored and sent unchanged.
		public virtual void setValue(int i)
		{
			value = i;
		}

		public static implicit operator Serializable(FruDiagTestType obj)
		{
			Serializable result = default(Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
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
		protected FruDiagTestType(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
