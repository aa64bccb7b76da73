using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	[Serializable]
	public class SasMiswireType : object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasMiswireType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasMiswireType(SasMiswireType smt)
		{
			// Copies only the integer, so later changes to either object don't affect the other.
			value = smt.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasMiswireType(int i)
		{
			value = i;
		}

		public virtual int getValue()
		{
			return value;
		}

		public virtual void setValue(int i)
		{
			value = i;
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
			// Overwrites the current code with the next integer in the stream, whatever its value.
			value = xdris.getInt();
		}

		public static implicit operator java.io.Serializable(SasMiswireType a)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7=a;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo a, StreamingContext b)
		{
			Serialization.writeObject((object)this, a);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected SasMiswireType(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject((object)this, a);
		}

		// Zero is a named code here, so a default-constructed instance already reads as
		// SAS_MISWIRE_NONE.
		public const int SAS_MISWIRE_NONE = 0;

		public const int SAS_MISWIRE_TOPOLOGY = 1;

		public const int SAS_MISWIRE_CTLR_HOST_PORT = 2;

		public const int SAS_MISWIRE_CTLR_DRIVE_PORT = 3;

		// Shares value 3 with SAS_MISWIRE_CTLR_DRIVE_PORT, so a stored or decoded 3 matches both
		// names, and the two can't be separate cases in one switch.
		public const int SAS_MISWIRE_CTLR_DRIVE_PORT_TO_HOST = 3;

		public const int SAS_MISWIRE_ESM = 4;

		public const int SAS_MISWIRE_CTLR_DRIVE_PORT_TO_END_DEVICE = 5;

		private int value;

		private const long serialVersionUID = 1L;
	}
}
