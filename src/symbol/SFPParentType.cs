/*
 * Holds the integer code that says what kind of component holds an SFP, sent in XDR as one bare
 * int. SFPParentTypeData encodes this value first and uses it to choose which of its other fields
 * follows. Any int can be stored; the constants name the ones the union understands.
 */
using System;
namespace devmgr.versioned.symbol
{
	[IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[IKVM.Attributes.SourceFile(null)]
	[System.Serializable]
	public class SFPParentType : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public virtual int getValue()
		{
			return value;
		}
		public virtual void setValue(int i)
		{
			value = i;
		}
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		// value starts at 0, which is SFP_PARENT_TYPE_UNKNOWN, so an SFPParentTypeData built with
		// a default type encodes no parent field.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SFPParentType()
		{
		}
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SFPParentType(devmgr.versioned.symbol.SFPParentType sfppt)
		{
			value = sfppt.value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SFPParentType(int i)
		{
			value = i;
		}
		public static implicit operator java.io.Serializable(SFPParentType _dummy)
		{
			return java.io.Serializable.Cast(_dummy);
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		[IKVM.Attributes.HideFromJava]
		protected SFPParentType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = (long)1L;
		// SFPParentTypeData switches on these literal numbers. 3 selects controllerSFP, 1 selects
		// parentEsm, 2 selects parentMinihub, and 0 or any other value selects nothing.
		public const int SFP_PARENT_TYPE_UNKNOWN = (int)0;
		public const int SFP_PARENT_TYPE_ESM = (int)1;
		public const int SFP_PARENT_TYPE_MINIHUB = (int)2;
		public const int SFP_PARENT_TYPE_CONTROLLER = (int)3;
		private int value;
	}
}
