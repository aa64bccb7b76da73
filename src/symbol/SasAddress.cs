/*
 * Holds an 8-byte SAS address as a raw byte array. Unlike the length-prefixed descriptors,
 * xdrEncode writes it as a fixed-size XDR opaque with no length word, and xdrDecode reads exactly
 * 8 bytes back. The copy constructor and the accessors share the array reference rather than
 * copying it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile("SasAddress.java")]
	public class SasAddress : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// value stays null until it is set, copied or decoded.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasAddress()
		{
			SasAddress _ = this;
		}

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            byte[] nonNull = this.value;
            xdros.putFixedOpaque(nonNull, 8);
        }

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getFixedOpaque(8);
		}

		// Both objects end up pointing at one array, so changing a byte through either one changes
		// it for both.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasAddress(SasAddress sa)
		{
			SasAddress _ = this;
			value = sa.value;
		}

		public virtual byte[] getValue()
		{
			return value;
		}

		// Stores the caller's array itself, and xdrEncode writes it as 8 fixed bytes.
		public virtual void setValue(byte[] barr)
		{
			value = barr;
		}

		// Wraps this instance in a java.io.Serializable value for code that expects that type.
		[HideFromJava]
		public static implicit operator java.io.Serializable(SasAddress _)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _;
			return result;
		}

		// Writes the address through the IKVM serialization helper; the protected constructor
		// restores it.
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.writeObject(this, _param1);
		}

		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo param0, StreamingContext param1)
		{
			GetObjectData(param0, param1);
		}

		[HideFromJava]
		protected SasAddress(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.readObject(this, _param1);
		}

		private byte[] value;

		private const long serialVersionUID = 1L;
	}
}
