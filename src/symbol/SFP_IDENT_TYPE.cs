/*
 * Wraps one integer code for the kind of transceiver module, with named constants for the known
 * codes. The code is written and read as a bare 4-byte int with no length prefix. Unlike the
 * framed composite types, it has no room to grow new fields without breaking the readers that
 * embed it.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.io;
using java.net;
using java.util;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[System.Serializable]
	[SourceFile((string) null)]
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class SFP_IDENT_TYPE : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Starts at 0, which equals SFP_IDENT_TYPE_UNKNOWN. Neither setValue nor xdrDecode checks
		// the value against the constants, so any int round-trips unchanged.
		private int value;
		private const long serialVersionUID = 1L;
		public const int SFP_IDENT_TYPE_UNKNOWN = 0;
		public const int SFP_IDENT_TYPE_GBIC = 1;
		public const int SFP_IDENT_TYPE_SOLDERED = 2;
		public const int SFP_IDENT_TYPE_SFP = 3;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_IDENT_TYPE()
		{
		}
		
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_IDENT_TYPE(SFP_IDENT_TYPE sfpidenttype)
		{
			value = sfpidenttype.value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_IDENT_TYPE(int i)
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
		
		// Routes .NET serialization through IKVM's Serialization helper, as the other symbol types
		// do.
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
		protected SFP_IDENT_TYPE(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
