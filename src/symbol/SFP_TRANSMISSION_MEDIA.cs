/*
 * Wraps one integer code for a transceiver's transmission media, carried on the wire as a single
 * unframed 4-byte int. Unlike the sequential codes of the other SFP types, each nonzero constant
 * here is a distinct power of two from 1 to 64, declared out of numeric order. Nothing in this
 * class combines, splits or checks those values; it stores and sends whatever int it is given.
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
	public class SFP_TRANSMISSION_MEDIA : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Starts at 0, which equals SFP_TRANSMISSION_TYPE_UNKNOWN. xdrDecode overwrites it with
		// the next 4 bytes even when the value, such as 3, matches no constant.
		private int value;
		private const long serialVersionUID = 1L;
		public const int SFP_TRANSMISSION_TYPE_UNKNOWN = 0;
		public const int SFP_TRANSMISSION_TYPE_TM_MINIATURE_COAX = 4;
		public const int SFP_TRANSMISSION_TYPE_TM_MULTI_MODE_M5 = 32;
		public const int SFP_TRANSMISSION_TYPE_TM_MULTI_MODE_M6 = 16;
		public const int SFP_TRANSMISSION_TYPE_TM_SHIELDED_TWISTED_PAIR = 2;
		public const int SFP_TRANSMISSION_TYPE_TM_SINGLE_MODE = 64;
		public const int SFP_TRANSMISSION_TYPE_TM_VIDEO_COAX = 8;
		public const int SFP_TRANSMISSION_TYPE_TWIN_AXIAL_PAIR = 1;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_TRANSMISSION_MEDIA()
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
		
		// Copies the int, so the new object and its source change independently.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_TRANSMISSION_MEDIA(SFP_TRANSMISSION_MEDIA sfptransmissionmedia)
		{
			value = sfptransmissionmedia.value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_TRANSMISSION_MEDIA(int i)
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
		protected SFP_TRANSMISSION_MEDIA(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
