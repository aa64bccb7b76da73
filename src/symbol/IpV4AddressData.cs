/*
 * Holds one IPv4 configuration, its state plus an address, a subnet mask and a gateway, and
 * serializes them as a length-prefixed XDR block. The last three are all IpV4Address values.
 * xdrEncode writes the four parts in order, and xdrDecode reads them in the same order, stopping
 * before any part that lies past the block end and skipping bytes it did not consume. Both
 * constructors allocate every part; the copy constructor copies the source's parts rather than
 * sharing them.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
	using RPCError = devmgr.versioned.jrpc.RPCError;
	using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
	
	[Serializable()]
	public class IpV4AddressData : System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants
	{
		// Fields
		private IpConfigState configState;
		private IpV4Address ipv4Address;
		/// <summary>
		/// The mask and the gateway reuse the address type, so they share its encoding and its copy
		/// behaviour.
		/// </summary>
		private IpV4Address ipv4SubnetMask;
		private IpV4Address ipv4GatewayAddress;
		private const long serialVersionUID = 1L;
		
		// Methods
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IpV4AddressData()
		{
			this.configState = new IpConfigState();
			this.ipv4Address = new IpV4Address();
			this.ipv4SubnetMask = new IpV4Address();
			this.ipv4GatewayAddress = new IpV4Address();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			
			// The length slot is filled only after all four parts are written, because the size
			// comes from how far the stream has moved.
			int sizePos = xdros.prepareLength();
			this.configState.xdrEncode(xdros);
			this.ipv4Address.xdrEncode(xdros);
			this.ipv4SubnetMask.xdrEncode(xdros);
			this.ipv4GatewayAddress.xdrEncode(xdros);
			xdros.setLength(sizePos);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			
			int end = xdris.getInt() + xdris.getPosition();
			
			// If the block's length covers only the state, the address, mask and gateway stay as
			// they were before the call. On a fresh object, for example, they remain newly
			// constructed IpV4Address values.
			if (xdris.getPosition() < end)
			{
				this.configState.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4Address.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4SubnetMask.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4GatewayAddress.xdrDecode(xdris);
			}
			xdris.skip(end - xdris.getPosition());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IpV4AddressData(IpV4AddressData ivad)
		{
			this.configState = new IpConfigState();
			this.ipv4Address = new IpV4Address();
			this.ipv4SubnetMask = new IpV4Address();
			this.ipv4GatewayAddress = new IpV4Address();
			// The four nested objects are copied through their own copy constructors.
			this.configState = new IpConfigState(ivad.configState);
			this.ipv4Address = new IpV4Address(ivad.ipv4Address);
			this.ipv4SubnetMask = new IpV4Address(ivad.ipv4SubnetMask);
			this.ipv4GatewayAddress = new IpV4Address(ivad.ipv4GatewayAddress);
		}
		
		public virtual IpConfigState getConfigState()
		{
			return this.configState;
		}
		public virtual void  setConfigState(IpConfigState ics)
		{
			this.configState = ics;
		}
		public virtual IpV4Address getIpv4Address()
		{
			return this.ipv4Address;
		}
		public virtual void  setIpv4Address(IpV4Address iva)
		{
			this.ipv4Address = iva;
		}
		public virtual IpV4Address getIpv4SubnetMask()
		{
			return this.ipv4SubnetMask;
		}
		public virtual void  setIpv4SubnetMask(IpV4Address iva)
		{
			this.ipv4SubnetMask = iva;
		}
		public virtual IpV4Address getIpv4GatewayAddress()
		{
			return this.ipv4GatewayAddress;
		}
		public virtual void  setIpv4GatewayAddress(IpV4Address iva)
		{
			this.ipv4GatewayAddress = iva;
		}
	}
}
