/*
 * Encodes a network interface description as an XDR discriminated union inside a length-prefixed
 * record. The interface type is written first, and its value decides whether the ethernet arm
 * follows. Only value 1 writes or reads the ethernet data. For any other value the record holds
 * just the discriminant. Decoding mirrors this order, then skips to the record end.
 */
using System;
using Console = System.Console;
using TextWriter = System.IO.TextWriter;
using InputStream = System.IO.Stream;
using OutputStream = System.IO.Stream;
using Runtime = System.Runtime.Serialization;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    [global::IKVM.Attributes.ImplementsAttribute(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [System.Serializable]
	public class NetInterfaceTypeData : System.Object, XDRType, SYMbolAPIConstants
	{
		private NetInterfaceType interfaceType;
		private EthernetInterface ethernet;
		private const long serialVersionUID = 1L;
		
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int dataLength = xdros.prepareLength();
			interfaceType.xdrEncode(xdros);
			// UNION DISCRIMINANT - ARM SELECTED BY NETINTERFACETYPE
			if (interfaceType.getValue() == 1)
			{
				ethernet.xdrEncode(xdros);
			}
			xdros.setLength(dataLength);
        }
		
		public NetInterfaceTypeData()
		{
			interfaceType = new NetInterfaceType();
			// The ethernet object exists even when the type is not 1. This lets a decode that
			// meets value 1 fill it in place, and getEthernet returns an object rather than null.
			ethernet = new EthernetInterface();
        }
		
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			int dataLength = xdris.getInt() + xdris.getPosition();
			// Unlike the optional fields of other records, the discriminant is read without
			// checking the position against the record end, so a record must always contain it.
			interfaceType.xdrDecode(xdris);
			// UNION DISCRIMINANT
			if (interfaceType.getValue() == 1)
			{
				ethernet.xdrDecode(xdris);
			}
			// For a discriminant other than 1, any bytes a sender placed after it are passed over
			// here. For value 1 this skips whatever remains after the ethernet arm.
			xdris.skip(dataLength - xdris.getPosition());
        }
		
		public NetInterfaceTypeData(NetInterfaceTypeData nitd)
		{
			interfaceType = new NetInterfaceType();
			ethernet = new EthernetInterface();
			// The copy clones the source's interface type and ethernet objects rather than sharing
			// them.
			interfaceType = new NetInterfaceType(nitd.interfaceType);
			ethernet = new EthernetInterface(nitd.ethernet);
        }
		
		/// <returns> Returns the NetInterfaceType. </returns>
		public virtual NetInterfaceType getInterfaceType()
		{
			return this.interfaceType;
		}
		
		/// <param name="nit">Sets the NetInterfaceType. </param>
		public virtual void  setInterfaceType(NetInterfaceType nit)
		{
			this.interfaceType = nit;
		}
		
		/// <returns> Returns the EthernetInterface. </returns>
		public virtual EthernetInterface getEthernet()
		{
			return this.ethernet;
		}
		
		/// <param name="ei">Sets EthernetInterface. </param>
		public virtual void  setEthernet(EthernetInterface ei)
		{
			this.ethernet = ei;
        }
    }
}
