/*
 * Wraps a single int that tags an address as IPv4 (0) or IPv6 (1) and writes it to an XDR stream
 * as one bare int, with no length prefix. The copy and int constructors and setValue store the
 * value directly, and nothing checks it against the two constants.
 */
using IKVM.Attributes;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable]
	[SourceFile(null)]

	public class IpAddressType : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable  
	{
		// A no-argument instance holds 0, which equals IPV4.
		private  int value;
		private const  long serialVersionUID = 1L;
		public const  int IPV4 = 0;
		public const  int IPV6 = 1;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpAddressType() 
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpAddressType(devmgr.versioned.symbol.IpAddressType iat) 
		{
			value = iat.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpAddressType(int i) 
		{
			value = i;
		}

		public virtual  int getValue() 
		{
			return value;
		}

		public virtual  void setValue(int i) 
		{
			value = i;
			return ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) 
		{
			// There is no length framing, so the reader must consume exactly one int here; an
			// added field would not be skipped by readers that expect only the int.
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) 
		{
			// Any int is stored as read, including values other than IPV4 and IPV6.
			value = xdris.getInt();
		}

		public static implicit operator java.io.Serializable(IpAddressType instance)
		{
			java.io.Serializable wrapper = default(java.io.Serializable);
			wrapper.__n419d09ce27d40ccf8a2fb2a7 = instance;
			return wrapper;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo __info, global::System.Runtime.Serialization.StreamingContext __context)
		{
			ikvm.@internal.Serialization.writeObject(this, __info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[IKVM.Attributes.HideFromJava]
		protected IpAddressType(global::System.Runtime.Serialization.SerializationInfo __info, global::System.Runtime.Serialization.StreamingContext __context)
		{
			// readObject restores the value from the serialized info; the constructor sets nothing
			// itself.
			ikvm.@internal.Serialization.readObject(this, __info);
		}
	}
}
