using System;
using Console = System.Console;
using TextWriter = System.IO.TextWriter;
using InputStream = System.IO.Stream;
using OutputStream = System.IO.Stream;
using Runtime = System.Runtime.Serialization;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[System.Serializable]
    [global::IKVM.Attributes.ImplementsAttribute(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class IpV6AddressData : System.Object, XDRType, SYMbolAPIConstants
	{
		private IpV6Address address;
		private IpV6AddressState addressState;
		private const long serialVersionUID = 1L;
		
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// Address then state, inside a length frame that lets older readers skip later
			// additions.
			int dataLength = xdros.prepareLength();
			address.xdrEncode(xdros);
			addressState.xdrEncode(xdros);
			xdros.setLength(dataLength);
        }
		
		public IpV6AddressData()
		{
			address = new IpV6Address();
			addressState = new IpV6AddressState();
        }
		
		// A record that ends before the state keeps the default state object set in the
		// constructor.
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			int dataLength = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < dataLength)
				address.xdrDecode(xdris);
			
			if (xdris.getPosition() < dataLength)
				addressState.xdrDecode(xdris);
			
			// Moves past fields this reader does not know.
			xdris.skip(dataLength - xdris.getPosition());
        }
		
		public IpV6AddressData(IpV6AddressData ivad)
		{
			// These new objects are replaced at once by copies of the source's address and
			// state.
			address = new IpV6Address();
			addressState = new IpV6AddressState();
			address = new IpV6Address(ivad.address);
			addressState = new IpV6AddressState(ivad.addressState);
        }
		
		///<returns> the contents of the address field
		///</returns>
		public virtual IpV6Address getAddress()
		{
			return address;
		}
		
		///<param name="iva"> the value to set the address field to
		///</param>
		public virtual void  setAddress(IpV6Address iva)
		{
			address = iva;
		}
		
		///<returns> the contents of the addressState field
		///</returns>
		public virtual IpV6AddressState getAddressState()
		{
			return addressState;
		}
		
		///<param name="ivas"> the value to set the addressState field to
		///</param>
		public virtual void  setAddressState(IpV6AddressState ivas)
		{
			addressState = ivas;
        }
    }
}
