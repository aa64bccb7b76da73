/*
 * Holds a controller's IPv4 and IPv6 default router addresses, a list of candidate IPv6 routers
 * and a remote access flag, and carries them as one length-prefixed XDR record. The fields are
 * written in a fixed order: IPv4 router, IPv6 router, candidate count with the candidates, then
 * the flag. xdrDecode reads them back in that order, reading each only while bytes remain in the
 * record. A record that ends early leaves the later fields at their current values, and bytes past
 * the known fields are skipped.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class ControllerNetworkSettings : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Non-null after either public constructor; xdrEncode and xdrDecode dereference both
		// router address fields, so neither may be set to null before encoding or decoding.
		private global::devmgr.versioned.symbol.IpV4Address ipv4DefaultRouterAddress;

		private global::devmgr.versioned.symbol.IpV6AddressData ipv6DefaultRouterAddress;

		// Null unless set, copied or decoded; xdrEncode writes a null array as a count of 0.
		private global::devmgr.versioned.symbol.IpV6AddressData[] ipv6CandidateDefaultRouterAddresses;

		// False by default; it is the last field in the record.
		private bool remoteAccessEnabled;

		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ControllerNetworkSettings()
		{
			this.ipv4DefaultRouterAddress = new global::devmgr.versioned.symbol.IpV4Address();
			this.ipv6DefaultRouterAddress = new global::devmgr.versioned.symbol.IpV6AddressData();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength reserves the length word and setLength fills it once every field is
			// written, giving the prefix that xdrDecode reads first.
			int lengthMark = xdros.prepareLength();
			this.ipv4DefaultRouterAddress.xdrEncode(xdros);
			this.ipv6DefaultRouterAddress.xdrEncode(xdros);
			int count = (this.ipv6CandidateDefaultRouterAddresses != null) ? this.ipv6CandidateDefaultRouterAddresses.Length : 0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				// Every element must be non-null; a null slot throws while encoding.
				this.ipv6CandidateDefaultRouterAddresses[i].xdrEncode(xdros);
			}
			// Written after the candidates, so its offset depends on the count; reader and writer
			// must keep the same field order.
			xdros.putBoolean(this.remoteAccessEnabled);
			xdros.setLength(lengthMark);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt();
			// The length counts the bytes after the length word: a length of 40 read with the
			// stream then at 8 gives an end of 48.
			end += xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				this.ipv4DefaultRouterAddress.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6DefaultRouterAddress.xdrDecode(xdris);
			}
			// If the record held only the two router addresses, the position has reached end here,
			// so the candidates stay null (or keep earlier values) and the flag is not read.
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// For example, with 6 bytes left in the record a count of 7 throws before any
				// array is allocated.
				if (count > end - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
				}
				this.ipv6CandidateDefaultRouterAddresses = new global::devmgr.versioned.symbol.IpV6AddressData[count];
				for (int i = 0; i < count; i++)
				{
					// Each slot gets a fresh address object for xdrDecode to fill in place.
					this.ipv6CandidateDefaultRouterAddresses[i] = new global::devmgr.versioned.symbol.IpV6AddressData();
					this.ipv6CandidateDefaultRouterAddresses[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				this.remoteAccessEnabled = xdris.getBoolean();
			}
			// Jumps past bytes this reader does not know, such as fields from a longer record.
			xdris.skip(end - xdris.getPosition());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ControllerNetworkSettings(global::devmgr.versioned.symbol.ControllerNetworkSettings cns)
		{
			// These fresh objects are overwritten at once by copies of the source's address
			// objects; the candidate array is still shared with the source.
			this.ipv4DefaultRouterAddress = new global::devmgr.versioned.symbol.IpV4Address();
			this.ipv6DefaultRouterAddress = new global::devmgr.versioned.symbol.IpV6AddressData();
			this.ipv4DefaultRouterAddress = new global::devmgr.versioned.symbol.IpV4Address(cns.ipv4DefaultRouterAddress);
			this.ipv6DefaultRouterAddress = new global::devmgr.versioned.symbol.IpV6AddressData(cns.ipv6DefaultRouterAddress);
			this.ipv6CandidateDefaultRouterAddresses = cns.ipv6CandidateDefaultRouterAddresses;
			this.remoteAccessEnabled = cns.remoteAccessEnabled;
		}

		public virtual global::devmgr.versioned.symbol.IpV4Address getIpv4DefaultRouterAddress()
		{
			return this.ipv4DefaultRouterAddress;
		}

		public virtual void setIpv4DefaultRouterAddress(global::devmgr.versioned.symbol.IpV4Address iva)
		{
			this.ipv4DefaultRouterAddress = iva;
		}

		public virtual global::devmgr.versioned.symbol.IpV6AddressData getIpv6DefaultRouterAddress()
		{
			return this.ipv6DefaultRouterAddress;
		}

		public virtual void setIpv6DefaultRouterAddress(global::devmgr.versioned.symbol.IpV6AddressData ivad)
		{
			this.ipv6DefaultRouterAddress = ivad;
		}

		public virtual global::devmgr.versioned.symbol.IpV6AddressData[] getIpv6CandidateDefaultRouterAddresses()
		{
			return this.ipv6CandidateDefaultRouterAddresses;
		}

		public virtual void setIpv6CandidateDefaultRouterAddresses(global::devmgr.versioned.symbol.IpV6AddressData[] ivadarr)
		{
			this.ipv6CandidateDefaultRouterAddresses = ivadarr;
		}

		public virtual bool getRemoteAccessEnabled()
		{
			return this.remoteAccessEnabled;
		}

		public virtual void setRemoteAccessEnabled(bool b)
		{
			this.remoteAccessEnabled = b;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// .NET serialization is passed to the IKVM helper, and the protected constructor below
			// restores the fields through readObject.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected ControllerNetworkSettings(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
