/*
 * Holds one IPv6 interface configuration record and moves it to and from an XDR stream in a fixed
 * field order: two address arrays, the router address, the configuration method, two setting
 * controls, a short hop limit, three int timers and a short attempts count. xdrEncode writes a
 * length prefix that xdrDecode reads back to find where the record ends, so decoding reads only
 * the fields that fit and skips anything past the last known one. Nested objects are decoded in
 * place into the instances the constructors create, while both arrays are replaced on each decode.
 * Accessors store and return references without copying or checking them.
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

	public class InternetProtocolV6Data : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable  
	{
		// Null is allowed here: xdrEncode writes it as a count of zero, so after a round trip the
		// field holds an empty array, not null.
		private  devmgr.versioned.symbol.IpV6AddressData[] ipv6LocalAddresses;
		private  devmgr.versioned.symbol.IpV6AddressData[] ipv6RoutableAddresses;
		// Must be non-null when encoding or decoding, since both call into it directly; the setter
		// does not enforce this.
		private  devmgr.versioned.symbol.IpV6AddressData ipv6PortRouterAddress;
		private  devmgr.versioned.symbol.IpV6ConfigMethod ipv6AddressConfigMethod;
		private  devmgr.versioned.symbol.SettingControl ipv6OutboundPacketPriority;
		private  devmgr.versioned.symbol.SettingControl ipv6VlanId;
		private  short ipv6HopLimit;
		private  int ipv6NdReachableTime;
		private  int ipv6NdRetransmitTime;
		private  int ipv6NdStaleTimeout;
		private  short ipv6DuplicateAddressDetectionAttempts;
		private const  long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InternetProtocolV6Data() 
		{
			// Nested objects start as fresh instances because xdrDecode decodes into them rather
			// than replacing them; the two arrays stay null until set or decoded.
			ipv6PortRouterAddress = new  devmgr.versioned.symbol.IpV6AddressData();
			ipv6AddressConfigMethod = new  devmgr.versioned.symbol.IpV6ConfigMethod();
			ipv6OutboundPacketPriority = new  devmgr.versioned.symbol.SettingControl();
			ipv6VlanId = new  devmgr.versioned.symbol.SettingControl();
		}

		// The nested records are copied, but the arrays are shared with the source, so changing an
		// element through either object shows in both. The fresh objects made first are replaced
		// straight away.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InternetProtocolV6Data(devmgr.versioned.symbol.InternetProtocolV6Data ipvd) 
		{
			ipv6PortRouterAddress = new  devmgr.versioned.symbol.IpV6AddressData();
			ipv6AddressConfigMethod = new  devmgr.versioned.symbol.IpV6ConfigMethod();
			ipv6OutboundPacketPriority = new  devmgr.versioned.symbol.SettingControl();
			ipv6VlanId = new  devmgr.versioned.symbol.SettingControl();
			ipv6LocalAddresses = ipvd.ipv6LocalAddresses;
			ipv6RoutableAddresses = ipvd.ipv6RoutableAddresses;
			ipv6PortRouterAddress = new devmgr.versioned.symbol.IpV6AddressData(ipvd.ipv6PortRouterAddress);
			ipv6AddressConfigMethod = new devmgr.versioned.symbol.IpV6ConfigMethod(ipvd.ipv6AddressConfigMethod);
			ipv6OutboundPacketPriority = new devmgr.versioned.symbol.SettingControl(ipvd.ipv6OutboundPacketPriority);
			ipv6VlanId = new devmgr.versioned.symbol.SettingControl(ipvd.ipv6VlanId);
			ipv6HopLimit = ipvd.ipv6HopLimit;
			ipv6NdReachableTime = ipvd.ipv6NdReachableTime;
			ipv6NdRetransmitTime = ipvd.ipv6NdRetransmitTime;
			ipv6NdStaleTimeout = ipvd.ipv6NdStaleTimeout;
			ipv6DuplicateAddressDetectionAttempts = ipvd.ipv6DuplicateAddressDetectionAttempts;
		}

		public virtual  devmgr.versioned.symbol.IpV6AddressData[] getIpv6LocalAddresses() 
		{
			return ipv6LocalAddresses;
		}

		public virtual  void setIpv6LocalAddresses(devmgr.versioned.symbol.IpV6AddressData[] ivadarr) 
		{
			ipv6LocalAddresses = ivadarr;
			return ;
		}

		public virtual  devmgr.versioned.symbol.IpV6AddressData[] getIpv6RoutableAddresses() 
		{
			return ipv6RoutableAddresses;
		}

		public virtual  void setIpv6RoutableAddresses(devmgr.versioned.symbol.IpV6AddressData[] ivadarr) 
		{
			ipv6RoutableAddresses = ivadarr;
			return ;
		}

		public virtual  devmgr.versioned.symbol.IpV6AddressData getIpv6PortRouterAddress() 
		{
			return ipv6PortRouterAddress;
		}

		public virtual  void setIpv6PortRouterAddress(devmgr.versioned.symbol.IpV6AddressData ivad) 
		{
			ipv6PortRouterAddress = ivad;
			return ;
		}

		public virtual  devmgr.versioned.symbol.IpV6ConfigMethod getIpv6AddressConfigMethod() 
		{
			return ipv6AddressConfigMethod;
		}

		public virtual  void setIpv6AddressConfigMethod(devmgr.versioned.symbol.IpV6ConfigMethod ivcm) 
		{
			ipv6AddressConfigMethod = ivcm;
			return ;
		}

		public virtual  devmgr.versioned.symbol.SettingControl getIpv6OutboundPacketPriority() 
		{
			return ipv6OutboundPacketPriority;
		}

		public virtual  void setIpv6OutboundPacketPriority(devmgr.versioned.symbol.SettingControl sc) 
		{
			ipv6OutboundPacketPriority = sc;
			return ;
		}

		public virtual  devmgr.versioned.symbol.SettingControl getIpv6VlanId() 
		{
			return ipv6VlanId;
		}

		public virtual  void setIpv6VlanId(devmgr.versioned.symbol.SettingControl sc) 
		{
			ipv6VlanId = sc;
			return ;
		}

		public virtual  short getIpv6HopLimit() 
		{
			return ipv6HopLimit;
		}

		public virtual  void setIpv6HopLimit(short s) 
		{
			// Widening to int and casting back leaves the value unchanged; for example, -1 stays
			// -1.
			int hopLimit = s;
			ipv6HopLimit = unchecked((short)hopLimit);
			return ;
		}

		public virtual  int getIpv6NdReachableTime() 
		{
			return ipv6NdReachableTime;
		}

		public virtual  void setIpv6NdReachableTime(int i) 
		{
			ipv6NdReachableTime = i;
			return ;
		}

		public virtual  int getIpv6NdRetransmitTime() 
		{
			return ipv6NdRetransmitTime;
		}

		public virtual  void setIpv6NdRetransmitTime(int i) 
		{
			ipv6NdRetransmitTime = i;
			return ;
		}

		public virtual  int getIpv6NdStaleTimeout() 
		{
			return ipv6NdStaleTimeout;
		}

		public virtual  void setIpv6NdStaleTimeout(int i) 
		{
			ipv6NdStaleTimeout = i;
			return ;
		}

		public virtual  short getIpv6DuplicateAddressDetectionAttempts() 
		{
			return ipv6DuplicateAddressDetectionAttempts;
		}

		public virtual  void setIpv6DuplicateAddressDetectionAttempts(short s) 
		{
			int attempts = s;
			ipv6DuplicateAddressDetectionAttempts = unchecked((short)attempts);
			return ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) 
		{
			// Reserves the length slot, which setLength fills in once the body is written; this is
			// the prefix xdrDecode reads to compute the record end.
			int lengthMark = xdros.prepareLength();
			// A null array writes a count of zero and no elements. Every element must be non-null,
			// because each one is encoded through a direct call.
			int count = (ipv6LocalAddresses != null)?ipv6LocalAddresses.Length:0;
			xdros.putInt(count);
			var index = 0;
			while(index < count)
			{
				ipv6LocalAddresses[index].xdrEncode(xdros);
				index++;
			}

			count = (ipv6RoutableAddresses != null)?ipv6RoutableAddresses.Length:0;
			xdros.putInt(count);
			index = 0;
			while(index < count)
			{
				ipv6RoutableAddresses[index].xdrEncode(xdros);
				index++;
			}

			// From here on the order must match xdrDecode exactly, since the fields carry no tags.
			ipv6PortRouterAddress.xdrEncode(xdros);
			ipv6AddressConfigMethod.xdrEncode(xdros);
			ipv6OutboundPacketPriority.xdrEncode(xdros);
			ipv6VlanId.xdrEncode(xdros);
			xdros.putShort(ipv6HopLimit);
			xdros.putInt(ipv6NdReachableTime);
			xdros.putInt(ipv6NdRetransmitTime);
			xdros.putInt(ipv6NdStaleTimeout);
			xdros.putShort(ipv6DuplicateAddressDetectionAttempts);
			xdros.setLength(lengthMark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) 
		{
			int length = xdris.getInt();
			// end is the stream position just past this record; for example, a length of 40 read
			// at position 100 gives end 140.
			int end = length + xdris.getPosition();
			// Each field is read only while bytes remain before end, so a shorter record leaves
			// the later fields at their current values instead of reading into whatever follows.
			if(xdris.getPosition() < end)
			{
				int localCount = xdris.getInt();
				// The count is bounded by the bytes left in the record, which caps the size of the
				// array allocated next; with 12 bytes left, a count of 13 throws.
				if(localCount < 0 || localCount > end - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("ipv6LocalAddresses count out of range: " + localCount);
				}

				// The array is replaced, not filled in, so an array obtained earlier from the
				// getter or shared by the copy constructor keeps its old elements.
				ipv6LocalAddresses = new devmgr.versioned.symbol.IpV6AddressData[localCount];
				var localIndex = 0;
				while(localIndex < localCount)
				{
					ipv6LocalAddresses[localIndex] = new  devmgr.versioned.symbol.IpV6AddressData();
					ipv6LocalAddresses[localIndex].xdrDecode(xdris);
					localIndex++;
				}

			}

			if(xdris.getPosition() < end)
			{
				int routableCount = xdris.getInt();
				if(routableCount < 0 || routableCount > end - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("ipv6RoutableAddresses count out of range: " + routableCount);
				}

				ipv6RoutableAddresses = new devmgr.versioned.symbol.IpV6AddressData[routableCount];
				var routableIndex = 0;
				while(routableIndex < routableCount)
				{
					ipv6RoutableAddresses[routableIndex] = new  devmgr.versioned.symbol.IpV6AddressData();
					ipv6RoutableAddresses[routableIndex].xdrDecode(xdris);
					routableIndex++;
				}

			}

			if(xdris.getPosition() < end)
			{
				// Decoded into the existing instance, so an object passed to the setter or taken
				// from the getter changes in place.
				ipv6PortRouterAddress.xdrDecode(xdris);
			}

			if(xdris.getPosition() < end)
			{
				ipv6AddressConfigMethod.xdrDecode(xdris);
			}

			if(xdris.getPosition() < end)
			{
				ipv6OutboundPacketPriority.xdrDecode(xdris);
			}

			if(xdris.getPosition() < end)
			{
				ipv6VlanId.xdrDecode(xdris);
			}

			if(xdris.getPosition() < end)
			{
				ipv6HopLimit = xdris.getShort();
			}

			if(xdris.getPosition() < end)
			{
				ipv6NdReachableTime = xdris.getInt();
			}

			if(xdris.getPosition() < end)
			{
				ipv6NdRetransmitTime = xdris.getInt();
			}

			if(xdris.getPosition() < end)
			{
				ipv6NdStaleTimeout = xdris.getInt();
			}

			if(xdris.getPosition() < end)
			{
				ipv6DuplicateAddressDetectionAttempts = xdris.getShort();
			}

			// Moves the stream to end past any fields this code does not know; if every field was
			// read, the skip is zero.
			xdris.skip(end - xdris.getPosition());
		}

		// Stores the instance in a default wrapper value so it can be passed where the
		// java.io.Serializable type is expected.
		public static implicit operator java.io.Serializable(InternetProtocolV6Data instance)
		{
			java.io.Serializable wrapper = default(java.io.Serializable);
			wrapper.__n419d09ce27d40ccf8a2fb2a7 = instance;
			return wrapper;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo __info, global::System.Runtime.Serialization.StreamingContext __context)
		{
			// .NET serialization is handed to the runtime helper's writeObject, together with the
			// SerializationInfo to fill.
			ikvm.@internal.Serialization.writeObject(this, __info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[IKVM.Attributes.HideFromJava]
		protected InternetProtocolV6Data(global::System.Runtime.Serialization.SerializationInfo __info, global::System.Runtime.Serialization.StreamingContext __context)
		{
			// The state comes only from what readObject restores; unlike the public constructors,
			// this one creates none of the nested objects itself.
			ikvm.@internal.Serialization.readObject(this, __info);
		}
	}
}
