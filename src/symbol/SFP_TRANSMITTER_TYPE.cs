/*
 * Wraps one integer code for a transceiver's transmitter kind: 0 means unknown, and 1 through 6
 * are the named kinds. Encoding and decoding move the code as one bare 4-byte int with no length
 * prefix. Its size on the wire is therefore fixed at exactly 4 bytes inside the enclosing SFPType
 * body.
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
	public class SFP_TRANSMITTER_TYPE : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Default 0 matches SFP_TRANSMITTER_TYPE_UNKNOWN. The constants are not enforced, so a
		// code outside them, such as 7, is kept and re-encoded unchanged.
		private int value;
		private const long serialVersionUID = 1L;
		public const int SFP_TRANSMITTER_TYPE_UNKNOWN = 0;
		public const int SFP_TRANSMITTER_TYPE_LWL_LC = 1;
		public const int SFP_TRANSMITTER_TYPE_EIeE = 2;
		public const int SFP_TRANSMITTER_TYPE_EIaE = 3;
		public const int SFP_TRANSMITTER_TYPE_SWLwoOFC = 4;
		public const int SFP_TRANSMITTER_TYPE_SWLwOFC = 5;
		public const int SFP_TRANSMITTER_TYPE_LWL_LL = 6;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_TRANSMITTER_TYPE()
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
		public SFP_TRANSMITTER_TYPE(SFP_TRANSMITTER_TYPE sfptransmittertype)
		{
			value = sfptransmittertype.value;
		}
		
		// Builds a code directly from a constant; for example, new
		// SFP_TRANSMITTER_TYPE(SFP_TRANSMITTER_TYPE_LWL_LL) holds 6.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_TRANSMITTER_TYPE(int i)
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
		protected SFP_TRANSMITTER_TYPE(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
