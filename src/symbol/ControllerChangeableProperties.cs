/*
 * Holds a controller's settings as three parallel-free arrays: IPv4 default routers, IPv6 default
 * router entries and remote-access flags, all exchanged as one length-prefixed XDR record. The
 * fields are written in a fixed order, each as a count followed by its elements. Decoding reads
 * them back in the same order and checks each count against the bytes left in the record. Fields
 * missing from a shorter record are left untouched. Trailing bytes the decoder does not know are
 * skipped.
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
	[System.Serializable]
    [global::IKVM.Attributes.ImplementsAttribute(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class ControllerChangeableProperties : System.Object, XDRType, SYMbolAPIConstants
	{
		private IpV4Address[] ipv4DefaultRouterAddress;
		private IpV6AddressData[] ipv6DefaultRouterAddress;
		private bool[] remoteAccessEnabled;
		private const long serialVersionUID = 1L;
		
		public ControllerChangeableProperties()
		{
        }
		
		// Only the array references are copied, so the copy and the source share the same arrays,
		// and a change to an element through one is visible through the other.
		public ControllerChangeableProperties(ControllerChangeableProperties ccp)
		{
			ipv4DefaultRouterAddress = ccp.ipv4DefaultRouterAddress;
			ipv6DefaultRouterAddress = ccp.ipv6DefaultRouterAddress;
			remoteAccessEnabled = ccp.remoteAccessEnabled;
        }
		
		///<returns> the contents of the ipv4DefaultRouterAddress field
		///</returns>
		public virtual IpV4Address[] getIpv4DefaultRouterAddress()
		{
			return ipv4DefaultRouterAddress;
		}
		
		///<param name="ivaarr"> the value to set the ipv4DefaultRouterAddress field to
		///</param>
		public virtual void  setIpv4DefaultRouterAddress(IpV4Address[] ivaarr)
		{
			ipv4DefaultRouterAddress = ivaarr;
		}
		
		///<returns> the contents of the ipv6DefaultRouterAddress field
		///</returns>
		public virtual IpV6AddressData[] getIpv6DefaultRouterAddress()
		{
			return ipv6DefaultRouterAddress;
		}
		
		///<param name="ivadarr"> the value to set the ipv6DefaultRouterAddress field to
		///</param>
		public virtual void  setIpv6DefaultRouterAddress(IpV6AddressData[] ivadarr)
		{
			ipv6DefaultRouterAddress = ivadarr;
		}
		
		///<returns> the contents of the remoteAccessEnabled field
		///</returns>
		public virtual bool[] getRemoteAccessEnabled()
		{
			return remoteAccessEnabled;
		}
		
		///<param name="barr"> the value to set the remoteAccessEnabled field to
		///</param>
		public virtual void  setRemoteAccessEnabled(bool[] barr)
		{
			remoteAccessEnabled = barr;
        }
		
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// The value from prepareLength goes back to setLength once every field is written. The
			// decoder reads that length as the count of record bytes that follow it.
			int dataLength = xdros.prepareLength();
			// A null array is written as count 0, so after a round trip it decodes as an empty
			// array, not null.
			int arrayLength = (ipv4DefaultRouterAddress != null) ? ipv4DefaultRouterAddress.Length : 0;
			xdros.putInt(arrayLength);
			for (int i = 0; i < (arrayLength); i++)
			{
				ipv4DefaultRouterAddress[i].xdrEncode(xdros);
			}
			arrayLength = (ipv6DefaultRouterAddress != null) ? ipv6DefaultRouterAddress.Length : 0;
			xdros.putInt(arrayLength);
			for (int i = 0; i < (arrayLength); i++)
			{
				ipv6DefaultRouterAddress[i].xdrEncode(xdros);
			}
			arrayLength = (remoteAccessEnabled != null) ? remoteAccessEnabled.Length : 0;
			xdros.putInt(arrayLength);
			for (int i = 0; i < (arrayLength); i++)
			{
				xdros.putBoolean(remoteAccessEnabled[i]);
			}
			xdros.setLength(dataLength);
        }
		
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// The end offset is the record length plus the position just after the length word.
			// Each field is read only while the position is still before that end.
			int dataLength = xdris.getInt() + xdris.getPosition();
			int arrayLength;
			if (xdris.getPosition() < dataLength)
			{
				// For a record of length 8 that begins at position p, the end is p+8. After the
				// count 1 is read the position is p+4, and (8-4)/4 = 1 allows one address; its 4
				// bytes bring the position to p+8, so the IPv6 and flag fields are not read.
				arrayLength = checkArrayLength(xdris.getInt(), dataLength, xdris);
				ipv4DefaultRouterAddress = new IpV4Address[arrayLength];
				for (int i = 0; i < (arrayLength); i++)
				{
					ipv4DefaultRouterAddress[i] = new IpV4Address();
					ipv4DefaultRouterAddress[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < dataLength)
			{
				arrayLength = checkArrayLength(xdris.getInt(), dataLength, xdris);
				ipv6DefaultRouterAddress = new IpV6AddressData[arrayLength];
				for (int i = 0; i < (arrayLength); i++)
				{
					ipv6DefaultRouterAddress[i] = new IpV6AddressData();
					ipv6DefaultRouterAddress[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < dataLength)
			{
				arrayLength = checkArrayLength(xdris.getInt(), dataLength, xdris);
				remoteAccessEnabled = new bool[arrayLength];
				for (int i = 0; i < (arrayLength); i++)
				{
					remoteAccessEnabled[i] = xdris.getBoolean();
				}
			}
			// This moves past any trailing fields this class does not read. For a record that ends
			// exactly after the last field, the skip count is 0.
			xdris.skip(dataLength - xdris.getPosition());
        }
		
		// Every array element occupies at least four bytes of the record.
		private static int checkArrayLength(int arrayLength, int dataLength, XDRInputStream xdris)
		{
			// With 10 bytes left in the record the largest accepted count is 10/4 = 2. A negative
			// or larger count throws before any array is allocated.
			if (arrayLength < 0 || arrayLength > (dataLength - xdris.getPosition()) / 4)
				throw new System.IO.InvalidDataException("Array length " + arrayLength + " exceeds the record size.");
			return arrayLength;
		}
    }
}
