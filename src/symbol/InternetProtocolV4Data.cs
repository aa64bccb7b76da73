/*
 * Groups IPv4 settings and serializes them as one length-prefixed XDR block: an address, its
 * configuration method, two enabled/value settings for outbound packet priority and VLAN ID, and a
 * nested address-data block. Encode and decode walk the five parts in the same fixed order. Decode
 * checks the position against the block end before each part, so a shorter block leaves later
 * parts as they were and a longer one has its extra bytes skipped. The two SettingControl parts
 * and the address-data part each write their own nested length prefix.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
	using RPCError = devmgr.versioned.jrpc.RPCError;
	using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
	
	[Serializable()]
	public class InternetProtocolV4Data:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants
	{
		// Fields
		private IpV4Address ipv4Address;
		private IpV4ConfigMethod ipv4AddressConfigMethod;
		private SettingControl ipv4OutboundPacketPriority;
		private SettingControl ipv4VlanId;
		private IpV4AddressData ipv4AddressData;
		private const long serialVersionUID = 1L;
		
		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InternetProtocolV4Data()
		{
			this.ipv4Address = new IpV4Address();
			this.ipv4AddressConfigMethod = new IpV4ConfigMethod();
			this.ipv4OutboundPacketPriority = new SettingControl();
			this.ipv4VlanId = new SettingControl();
			this.ipv4AddressData = new IpV4AddressData();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InternetProtocolV4Data(InternetProtocolV4Data ipvd)
		{
			this.ipv4Address = new IpV4Address();
			this.ipv4AddressConfigMethod = new IpV4ConfigMethod();
			this.ipv4OutboundPacketPriority = new SettingControl();
			this.ipv4VlanId = new SettingControl();
			this.ipv4AddressData = new IpV4AddressData();
			// All five nested objects are duplicated, not shared with the source.
			this.ipv4Address = new IpV4Address(ipvd.ipv4Address);
			this.ipv4AddressConfigMethod = new IpV4ConfigMethod(ipvd.ipv4AddressConfigMethod);
			this.ipv4OutboundPacketPriority = new SettingControl(ipvd.ipv4OutboundPacketPriority);
			this.ipv4VlanId = new SettingControl(ipvd.ipv4VlanId);
			this.ipv4AddressData = new IpV4AddressData(ipvd.ipv4AddressData);
		}
		public virtual IpV4Address getIpv4Address()
		{
			return this.ipv4Address;
		}
		public virtual void  setIpv4Address(IpV4Address iva)
		{
			this.ipv4Address = iva;
		}
		public virtual IpV4ConfigMethod getIpv4AddressConfigMethod()
		{
			return this.ipv4AddressConfigMethod;
		}
		public virtual void  setIpv4AddressConfigMethod(IpV4ConfigMethod ivcm)
		{
			this.ipv4AddressConfigMethod = ivcm;
		}
		public virtual SettingControl getIpv4OutboundPacketPriority()
		{
			return this.ipv4OutboundPacketPriority;
		}
		public virtual void  setIpv4OutboundPacketPriority(SettingControl sc)
		{
			this.ipv4OutboundPacketPriority = sc;
		}
		public virtual SettingControl getIpv4VlanId()
		{
			return this.ipv4VlanId;
		}
		public virtual void  setIpv4VlanId(SettingControl sc)
		{
			this.ipv4VlanId = sc;
		}
		public virtual IpV4AddressData getIpv4AddressData()
		{
			return this.ipv4AddressData;
		}
		public virtual void  setIpv4AddressData(IpV4AddressData ivad)
		{
			this.ipv4AddressData = ivad;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			
			int sizePos = xdros.prepareLength();
			// The field order must match xdrDecode exactly, because decoding is positional and
			// uses no tags. Swapping two lines would feed one part's bytes to another part's
			// decoder.
			this.ipv4Address.xdrEncode(xdros);
			this.ipv4AddressConfigMethod.xdrEncode(xdros);
			this.ipv4OutboundPacketPriority.xdrEncode(xdros);
			this.ipv4VlanId.xdrEncode(xdros);
			this.ipv4AddressData.xdrEncode(xdros);
			xdros.setLength(sizePos);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			
			// For example, if the block ends right after ipv4VlanId, the check before
			// ipv4AddressData fails, and that part keeps the value it had before decoding.
			int end = xdris.getInt() + xdris.getPosition();
			
			if (xdris.getPosition() < end)
			{
				this.ipv4Address.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4AddressConfigMethod.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4OutboundPacketPriority.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4VlanId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4AddressData.xdrDecode(xdris);
			}
			// Aligns the stream to the block end, whatever the nested decoders consumed.
			xdris.skip(end - xdris.getPosition());
		}
	}
}
