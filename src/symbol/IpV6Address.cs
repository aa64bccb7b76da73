/*
 * Holds an IPv6 address as a raw byte array and moves it over an XDR stream as 16 bytes of
 * fixed-length opaque data, with no length prefix. The array is stored and returned by reference,
 * so it is shared with whoever passed it in or fetched it.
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

	public class IpV6Address : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable  
	{
		// Null until set or decoded; xdrEncode writes it with a fixed length of 16.
		private  byte[] value;
		private const  long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpV6Address() 
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpV6Address(devmgr.versioned.symbol.IpV6Address iva) 
		{
			// Shares the source's array, so a byte changed through either object shows in both.
			value = iva.value;
		}

		public virtual  byte[] getValue() 
		{
			return value;
		}

		public virtual  void setValue(byte[] barr) 
		{
			value = barr;
			return ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) 
		{
			xdros.putFixedOpaque(value, 16);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) 
		{
			// The field is pointed at whatever getFixedOpaque returns; the previous array is not
			// written to.
			value = xdris.getFixedOpaque(16);
		}

		public static implicit operator java.io.Serializable(IpV6Address instance)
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
		protected IpV6Address(global::System.Runtime.Serialization.SerializationInfo __info, global::System.Runtime.Serialization.StreamingContext __context)
		{
			ikvm.@internal.Serialization.readObject(this, __info);
		}
	}
}
