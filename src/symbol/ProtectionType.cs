/*
 * Carries one int protection-type code, 0 to 3 by its constants, and moves it over XDR as a bare
 * int with no length framing. Values are not checked, so any int that is set or decoded is kept.
 * The other members follow the same pattern as the other single-value wrappers: copy and int
 * constructors, accessors, and .NET serialization through IKVM helpers.
 */
using System;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class ProtectionType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Defaults to 0, which matches TYPE_0_PROTECTION for an instance made with the no-argument
		// constructor.
		private int value;
		private const long serialVersionUID = 1L;
		
		/// <summary>type 0 Protection </summary>
		public const int TYPE_0_PROTECTION = 0;
		
		/// <summary>type 1 Protection </summary>
		public const int TYPE_1_PROTECTION = 1;
		
		/// <summary>type 2 Protection </summary>
		public const int TYPE_2_PROTECTION = 2;
		
		/// <summary>type 3 Protection </summary>
		public const int TYPE_3_PROTECTION = 3;
		
		public ProtectionType()
		{
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The encoding has a fixed size and nothing marks where it ends, so decode must be
			// called at exactly the position where encode wrote.
			xdros.putInt(value);
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		
		// Copies the int only. A null pt throws on the field read.
		public ProtectionType(ProtectionType pt)
		{
			value = pt.value;
		}
		
		public ProtectionType(int i)
		{
			value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		// Any int is stored, including values outside the four named ones.
		public virtual void setValue(int i)
		{
			value = i;
		}
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		[HideFromJava]
		protected ProtectionType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(ProtectionType protectionType)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = protectionType;
			return result;
		}
	}
}
