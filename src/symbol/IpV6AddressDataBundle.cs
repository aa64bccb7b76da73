/*
 * Wraps an array of IpV6AddressData records and moves it over an XDR stream as an int count
 * followed by each record in order, with no length prefix around the whole. The copy constructor,
 * getter and setter all share the array reference.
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

	public class IpV6AddressDataBundle : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable  
	{
		private  devmgr.versioned.symbol.IpV6AddressData[] value;
		private const  long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpV6AddressDataBundle() 
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpV6AddressDataBundle(devmgr.versioned.symbol.IpV6AddressDataBundle ivadb) 
		{
			value = ivadb.value;
		}

		public virtual  devmgr.versioned.symbol.IpV6AddressData[] getValue() 
		{
			return value;
		}

		public virtual  void setValue(devmgr.versioned.symbol.IpV6AddressData[] ivadarr) 
		{
			value = ivadarr;
			return ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) 
		{
			// A null array is written as count 0, so xdrDecode gives back an empty array rather
			// than null. Every element must be non-null.
			int count = (value != null)?value.Length:0;
			xdros.putInt(count);
			var index = 0;
			while(index < count)
			{
				value[index].xdrEncode(xdros);
				index++;
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) 
		{
			int count = xdris.getInt();
			// A negative count throws before any element is read.
			if(count < 0)
			{
				throw new java.lang.NegativeArraySizeException();
			}

			// Elements are collected in a list, so memory grows with the records actually decoded
			// instead of being sized from the count up front.
			var decoded = new global::System.Collections.Generic.List<devmgr.versioned.symbol.IpV6AddressData>();
			var index = 0;
			while(index < count)
			{
				var item = new  devmgr.versioned.symbol.IpV6AddressData();
				item.xdrDecode(xdris);
				decoded.Add(item);
				index++;
			}

			// Assigned only after every element decodes, so an exception part way through leaves
			// the previous array in place.
			value = decoded.ToArray();

		}

		public static implicit operator java.io.Serializable(IpV6AddressDataBundle instance)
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
		protected IpV6AddressDataBundle(global::System.Runtime.Serialization.SerializationInfo __info, global::System.Runtime.Serialization.StreamingContext __context)
		{
			ikvm.@internal.Serialization.readObject(this, __info);
		}
	}
}
