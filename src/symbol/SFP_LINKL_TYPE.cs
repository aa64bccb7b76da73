/*
 * Wraps one integer code for a transceiver's link-length class: 0 means unknown, and 1 through 5
 * are named below. Don't compare codes numerically, since VLONG is 1 and MEDIUM is 5. The code
 * travels as a single unframed 4-byte int, so the enclosing SFPType body spends exactly one int on
 * it.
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
	public class SFP_LINKL_TYPE : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Defaults to 0 (SFP_LINKL_TYPE_UNKNOWN). Values outside the constants are stored and
		// encoded as given.
		private int value;
		private const long serialVersionUID = 1L;
		public const int SFP_LINKL_TYPE_UNKNOWN = 0;
		public const int SFP_LINKL_TYPE_VLONG = 1;
		public const int SFP_LINKL_TYPE_SHORT = 2;
		public const int SFP_LINKL_TYPE_INTERMEDIATE = 3;
		public const int SFP_LINKL_TYPE_LONG = 4;
		public const int SFP_LINKL_TYPE_MEDIUM = 5;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_LINKL_TYPE()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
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
		
		// Copies the int, so unlike SFPType's copy constructor the result is independent of its
		// source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_LINKL_TYPE(SFP_LINKL_TYPE sfplinkltype)
		{
			value = sfplinkltype.value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFP_LINKL_TYPE(int i)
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
		protected SFP_LINKL_TYPE(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
