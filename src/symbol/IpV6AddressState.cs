/*
 * Holds an IPv6 address state as a tagged union: an address type selects whether the interface
 * configuration state or the router address state carries the meaning. xdrEncode writes a length
 * prefix, the type, and then only the branch the type selects; xdrDecode reads the type first and
 * decodes the matching branch into the existing object. Both branch objects exist from
 * construction, and the one not selected keeps whatever it held. Every part is read without
 * testing the bytes remaining, and any surplus before the record end is skipped afterwards.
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

	public class IpV6AddressState : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable  
	{
		private  devmgr.versioned.symbol.IpV6AddressType addressType;
		private  devmgr.versioned.symbol.IpConfigState interfaceAddressState;
		private  devmgr.versioned.symbol.IpV6RouterAddressState routerAddressState;
		private const  long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpV6AddressState() 
		{
			addressType = new  devmgr.versioned.symbol.IpV6AddressType();
			interfaceAddressState = new  devmgr.versioned.symbol.IpConfigState();
			routerAddressState = new  devmgr.versioned.symbol.IpV6RouterAddressState();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) 
		{
			// setLength fills this slot in after the selected branch is written.
			int lengthMark = xdros.prepareLength();
			addressType.xdrEncode(xdros);
			int type = addressType.getValue();

			// Type 0 writes the interface state and type 1 the router state; any other value
			// writes only the type, so the branch is empty.
			switch (type)
			{
				case 0:
				{
					interfaceAddressState.xdrEncode(xdros);
					break;
				}
				case 1:
				{
					routerAddressState.xdrEncode(xdros);
					break;
				}
			}

			xdros.setLength(lengthMark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) 
		{
			int length = xdris.getInt();
			int end = length + xdris.getPosition();
			// Decodes into the existing addressType instance, so an object shared through the
			// setter sees the new type.
			addressType.xdrDecode(xdris);
			int type = addressType.getValue();

			// Only the branch the type names is read, for example just the router state for type
			// 1; the other branch keeps its earlier value, so callers should read the branch that
			// matches the type.
			switch (type)
			{
				case 0:
				{
					interfaceAddressState.xdrDecode(xdris);
					break;
				}
				case 1:
				{
					routerAddressState.xdrDecode(xdris);
					break;
				}
			}

			// Skipping to end keeps the stream aligned even when the type is unknown and its
			// branch bytes were never read; for example, length 12 read at position 200 gives end
			// 212, and if 8 bytes were consumed the last 4 are skipped.
			xdris.skip(end - xdris.getPosition());
		}

		// The nested objects are cloned from the source, not shared.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpV6AddressState(devmgr.versioned.symbol.IpV6AddressState ivas) 
		{
			addressType = new  devmgr.versioned.symbol.IpV6AddressType();
			interfaceAddressState = new  devmgr.versioned.symbol.IpConfigState();
			routerAddressState = new  devmgr.versioned.symbol.IpV6RouterAddressState();
			addressType = new devmgr.versioned.symbol.IpV6AddressType(ivas.addressType);
			interfaceAddressState = new devmgr.versioned.symbol.IpConfigState(ivas.interfaceAddressState);
			routerAddressState = new devmgr.versioned.symbol.IpV6RouterAddressState(ivas.routerAddressState);
		}

		public virtual  devmgr.versioned.symbol.IpV6AddressType getAddressType() 
		{
			return addressType;
		}

		public virtual  void setAddressType(devmgr.versioned.symbol.IpV6AddressType ivat) 
		{
			addressType = ivat;
			return ;
		}

		public virtual  devmgr.versioned.symbol.IpConfigState getInterfaceAddressState() 
		{
			return interfaceAddressState;
		}

		public virtual  void setInterfaceAddressState(devmgr.versioned.symbol.IpConfigState ics) 
		{
			interfaceAddressState = ics;
			return ;
		}

		public virtual  devmgr.versioned.symbol.IpV6RouterAddressState getRouterAddressState() 
		{
			return routerAddressState;
		}

		public virtual  void setRouterAddressState(devmgr.versioned.symbol.IpV6RouterAddressState ivras) 
		{
			routerAddressState = ivras;
			return ;
		}

		public static implicit operator java.io.Serializable(IpV6AddressState instance)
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
		protected IpV6AddressState(global::System.Runtime.Serialization.SerializationInfo __info, global::System.Runtime.Serialization.StreamingContext __context)
		{
			ikvm.@internal.Serialization.readObject(this, __info);
		}
	}
}
