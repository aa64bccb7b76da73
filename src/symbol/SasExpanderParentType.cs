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
	public class SasExpanderParentType : object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasExpanderParentType()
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
			// Reads exactly one integer at the current position and accepts any value.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasExpanderParentType(SasExpanderParentType sept)
		{
			// Copies only the integer, so the copy is independent of the source; a null source
			// throws.
			value = sept.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasExpanderParentType(int i)
		{
			value = i;
		}

		public virtual void setValue(int i)
		{
			value = i;
		}

		public static implicit operator java.io.Serializable(SasExpanderParentType a)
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
		protected SasExpanderParentType(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject((object)this, a);
		}

		// Codes start at 1, so a default-constructed instance holds 0, which matches no named
		// parent.
		public const int SAS_EXPANDER_PARENT_UNKNOWN = 1;

		public const int SAS_EXPANDER_PARENT_CONTROLLER = 2;

		public const int SAS_EXPANDER_PARENT_ESM = 3;

		private int value;

		private const long serialVersionUID = 1L;
	}
}
