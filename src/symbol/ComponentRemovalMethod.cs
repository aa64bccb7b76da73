/*
 * Wraps a single int code and writes or reads it as one bare XDR int with no length frame. Callers
 * such as ComponentRemovalData use it as a switch discriminant. The two constants name the codes
 * that ComponentRemovalData's codecs branch on. Values are stored as given, with no range check.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using Class=java.lang.Class;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class ComponentRemovalMethod : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComponentRemovalMethod()
		{
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			// Unlike the record types, no length prefix is written; the encoded form is just this
			// one int, framed by the caller's record.
			xdros.putInt(value);
		}

		public virtual int getValue()
		{
			return value;
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Any int is accepted here; an unknown value only makes ComponentRemovalData write or
			// read nothing after it.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComponentRemovalMethod(ComponentRemovalMethod crm)
		{
			ComponentRemovalMethod componentRemovalMethod = this;
			
			// Copies only the code; the object holds no other state.
			value = crm.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComponentRemovalMethod(int i)
		{
			ComponentRemovalMethod componentRemovalMethod = this;
			
			value = i;
		}

		public virtual void setValue(int i)
		{
			value = i;
		}

		public static implicit operator Serializable(ComponentRemovalMethod _this)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _this;
			return result;
		}

		[HideFromJavaAttribute]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJavaAttribute]
		protected ComponentRemovalMethod(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		private int value;

		private const long serialVersionUID = 1L;

		// With 1, ComponentRemovalData's record ends after the method code; with 2, it carries
		// rtrAttributes.
		public const int COMP_RMV_METHOD_REMOVE_PARENT = 1;

		public const int COMP_RMV_METHOD_REMOVE_SELF = 2;
	}
}
