/*
 * Holds seven iSCSI-entity settings, each stored as an array, and converts them to and from the
 * XDR form used by the jrpc streams. xdrEncode writes each array as an int count followed by its
 * elements, in a fixed field order, inside a length frame opened by prepareLength and closed by
 * setLength. xdrDecode reads that leading length and fills the fields in the same order while
 * bytes remain, using readCount to keep each count within the bytes left. Getters, setters and the
 * copy constructor pass array references through without copying, so callers share the arrays with
 * this object.
 */
using System;

using IKVM.Attributes;


namespace devmgr
{
	namespace versioned
	{
		namespace symbol
		{
			using XDRType = devmgr.versioned.jrpc.XDRType;
			using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
			using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
			
			[Serializable]
			public class IscsiEntityChangeableProperties : java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
			{
				/// <summary>
				/// Each array stays null until it is set or decoded; decoding a field that is
				/// present replaces the array with a newly built one, even when its count is 0.
				/// </summary>
				private bool[] icmpPingResponseEnabled;
				private bool[] unnamedDiscoverySessionsEnabled;
				private int[] isnsServerTcpListenPort;
				private IpV4ConfigMethod[] ipv4IsnsServerAddressConfigMethod;
				private IpV4Address[] ipv4IsnsServerAddress;
				private IpV6Address[] ipv6IsnsServerAddress;
				private bool[] isnsServerRegistrationEnabled;
				private const long serialVersionUID = 1L;
			
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public IscsiEntityChangeableProperties()
				{
				}

				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public IscsiEntityChangeableProperties(IscsiEntityChangeableProperties iecp)
				{
					// Only references are copied, so both objects share the same arrays and an
					// element changed through one is seen by the other.
					this.icmpPingResponseEnabled = iecp.icmpPingResponseEnabled;
					this.unnamedDiscoverySessionsEnabled = iecp.unnamedDiscoverySessionsEnabled;
					this.isnsServerTcpListenPort = iecp.isnsServerTcpListenPort;
					this.ipv4IsnsServerAddressConfigMethod = iecp.ipv4IsnsServerAddressConfigMethod;
					this.ipv4IsnsServerAddress = iecp.ipv4IsnsServerAddress;
					this.ipv6IsnsServerAddress = iecp.ipv6IsnsServerAddress;
					this.isnsServerRegistrationEnabled = iecp.isnsServerRegistrationEnabled;
				}
			
				/// <summary>
				/// Returns the stored array itself, so changes to its elements change this object.
				/// </summary>
				public virtual bool[] getIcmpPingResponseEnabled()
				{
					return this.icmpPingResponseEnabled;
				}
			
				public virtual void setIcmpPingResponseEnabled(bool[] barr)
				{
					this.icmpPingResponseEnabled = barr;
				}
			
				public virtual bool[] getUnnamedDiscoverySessionsEnabled()
				{
					return this.unnamedDiscoverySessionsEnabled;
				}

				public virtual void setUnnamedDiscoverySessionsEnabled(bool[] barr)
				{
					this.unnamedDiscoverySessionsEnabled = barr;
				}
			
				public virtual int[] getIsnsServerTcpListenPort()
				{
					return this.isnsServerTcpListenPort;
				}
			
				public virtual void setIsnsServerTcpListenPort(int[] iarr)
				{
					this.isnsServerTcpListenPort = iarr;
				}
			
				public virtual IpV4ConfigMethod[] getIpv4IsnsServerAddressConfigMethod()
				{
					return this.ipv4IsnsServerAddressConfigMethod;
				}
			
				public virtual void setIpv4IsnsServerAddressConfigMethod(IpV4ConfigMethod[] ivcmarr)
				{
					this.ipv4IsnsServerAddressConfigMethod = ivcmarr;
				}
			
				public virtual IpV4Address[] getIpv4IsnsServerAddress()
				{
					return this.ipv4IsnsServerAddress;
				}

				public virtual void setIpv4IsnsServerAddress(IpV4Address[] ivaarr)
				{
					this.ipv4IsnsServerAddress = ivaarr;
				}
			
				public virtual IpV6Address[] getIpv6IsnsServerAddress()
				{
					return this.ipv6IsnsServerAddress;
				}
			
				public virtual void setIpv6IsnsServerAddress(IpV6Address[] ivaarr)
				{
					this.ipv6IsnsServerAddress = ivaarr;
				}
			
				public virtual bool[] getIsnsServerRegistrationEnabled()
				{
					return this.isnsServerRegistrationEnabled;
				}
			
				public virtual void setIsnsServerRegistrationEnabled(bool[] barr)
				{
					this.isnsServerRegistrationEnabled = barr;
				}

				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(XDROutputStream xdros)
				{
					// The mark is handed back to setLength after the last field, framing the whole
					// body; xdrDecode reads that frame first to find where the structure ends.
					int lengthMark = xdros.prepareLength();
					// A null array is written as count 0, so after a round trip it comes back as
					// an empty array rather than null. The seven fields must stay in this order
					// because xdrDecode reads them in the same sequence.
					int count = ((this.icmpPingResponseEnabled != null?this.icmpPingResponseEnabled.Length:0));
					xdros.putInt(count);
					int i = 0;
					while (i < count)
					{
						xdros.putBoolean(this.icmpPingResponseEnabled[i]);
						i++;
					}
					count = ((this.unnamedDiscoverySessionsEnabled != null?this.unnamedDiscoverySessionsEnabled.Length:0));
					xdros.putInt(count);
					i = 0;
					while (i < count)
					{
						xdros.putBoolean(this.unnamedDiscoverySessionsEnabled[i]);
						i++;
					}
					count = ((this.isnsServerTcpListenPort != null?this.isnsServerTcpListenPort.Length:0));
					xdros.putInt(count);
					i = 0;
					while (i < count)
					{
						xdros.putInt(this.isnsServerTcpListenPort[i]);
						i++;
					}
					count = ((this.ipv4IsnsServerAddressConfigMethod != null?this.ipv4IsnsServerAddressConfigMethod.Length:0));
					xdros.putInt(count);
					i = 0;
					while (i < count)
					{
						// Each element appends its own encoding through its xdrEncode, right after
						// the count.
						this.ipv4IsnsServerAddressConfigMethod[i].xdrEncode(xdros);
						i++;
					}
					count = ((this.ipv4IsnsServerAddress != null?this.ipv4IsnsServerAddress.Length:0));
					xdros.putInt(count);
					i = 0;
					while (i < count)
					{
						this.ipv4IsnsServerAddress[i].xdrEncode(xdros);
						i++;
					}
					count = ((this.ipv6IsnsServerAddress != null?this.ipv6IsnsServerAddress.Length:0));
					xdros.putInt(count);
					i = 0;
					while (i < count)
					{
						this.ipv6IsnsServerAddress[i].xdrEncode(xdros);
						i++;
					}
					count = ((this.isnsServerRegistrationEnabled != null?this.isnsServerRegistrationEnabled.Length:0));
					xdros.putInt(count);
					i = 0;
					while (i < count)
					{
						xdros.putBoolean(this.isnsServerRegistrationEnabled[i]);
						i++;
					}
					xdros.setLength(lengthMark);
				}
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(XDRInputStream xdris)
				{
					// The leading int is the body length; adding the current position gives the
					// absolute end offset. For example, a length of 40 read with the position then
					// at 4 gives an end of 44.
					int end = xdris.getInt() + xdris.getPosition();
					// Each field is read only while bytes remain before end, so a shorter body
					// leaves the later fields with the values they already had instead of clearing
					// them.
					if (xdris.getPosition() < end)
					{
						int count = readCount(xdris, end);
						bool[] values = new bool[count];
						int i = 0;
						while (i < count)
						{
							values[i] = xdris.getBoolean();
							i++;
						}
						this.icmpPingResponseEnabled = values;
					}
					if (xdris.getPosition() < end)
					{
						int count = readCount(xdris, end);
						bool[] values = new bool[count];
						int i = 0;
						while (i < count)
						{
							values[i] = xdris.getBoolean();
							i++;
						}
						this.unnamedDiscoverySessionsEnabled = values;
					}
					if (xdris.getPosition() < end)
					{
						int count = readCount(xdris, end);
						int[] values = new int[count];
						int i = 0;
						while (i < count)
						{
							values[i] = xdris.getInt();
							i++;
						}
						this.isnsServerTcpListenPort = values;
					}
					if (xdris.getPosition() < end)
					{
						int count = readCount(xdris, end);
						IpV4ConfigMethod[] values = new IpV4ConfigMethod[count];
						int i = 0;
						while (i < count)
						{
							// A new element is created before decoding into it, because a new
							// object array starts filled with null.
							values[i] = new IpV4ConfigMethod();
							values[i].xdrDecode(xdris);
							i++;
						}
						this.ipv4IsnsServerAddressConfigMethod = values;
					}
					if (xdris.getPosition() < end)
					{
						int count = readCount(xdris, end);
						IpV4Address[] values = new IpV4Address[count];
						int i = 0;
						while (i < count)
						{
							values[i] = new IpV4Address();
							values[i].xdrDecode(xdris);
							i++;
						}
						this.ipv4IsnsServerAddress = values;
					}
					if (xdris.getPosition() < end)
					{
						int count = readCount(xdris, end);
						IpV6Address[] values = new IpV6Address[count];
						int i = 0;
						while (i < count)
						{
							values[i] = new IpV6Address();
							values[i].xdrDecode(xdris);
							i++;
						}
						this.ipv6IsnsServerAddress = values;
					}
					if (xdris.getPosition() < end)
					{
						int count = readCount(xdris, end);
						bool[] values = new bool[count];
						int i = 0;
						while (i < count)
						{
							values[i] = xdris.getBoolean();
							i++;
						}
						this.isnsServerRegistrationEnabled = values;
					}
					// Skips any bytes the known fields did not consume, such as trailing fields
					// this class does not read, so the stream ends up exactly at end for whatever
					// follows.
					xdris.skip(end - xdris.getPosition());
				}

				/// <summary>
				/// Reads an element count and throws IllegalArgumentException if it is negative or
				/// larger than the number of bytes left before end. For example, with end 100 and
				/// the position at 96 after the count, a count of 5 is rejected. This keeps the
				/// array the caller allocates bounded by the remaining bytes.
				/// </summary>
				private static int readCount(XDRInputStream xdris, int end)
				{
					int count = xdris.getInt();
					if (count < 0 || count > end - xdris.getPosition())
					{
						throw new java.lang.IllegalArgumentException("array count out of range: " + count);
					}
					return count;
				}

				/// <summary>
				/// Wraps this object in a new java.io.Serializable holder so it can be passed where
				/// that type is expected.
				/// </summary>
				public static implicit operator global::java.io.Serializable(IscsiEntityChangeableProperties a)
				{
					global::java.io.Serializable b = new global::java.io.Serializable();
					b.__n419d09ce27d40ccf8a2fb2a7 = a;
					return b;
				}

				// java.io.Serializable
				[HideFromJava]
				protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					// .NET serialization is handed to IKVM's writeObject rather than to xdrEncode.
					ikvm.@internal.Serialization.writeObject(this, info);
				}
				/// <summary>
				/// The explicit ISerializable member forwards to the protected virtual method, so
				/// subclasses can override it.
				/// </summary>
				void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					GetObjectData(info, context);
				}
				/// <summary>
				/// Deserialization constructor called by .NET serialization; it restores state
				/// through IKVM's readObject, not through xdrDecode.
				/// </summary>
				[HideFromJava]
				protected IscsiEntityChangeableProperties(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					ikvm.@internal.Serialization.readObject(this, info);
				}

			}
		}
	}
}
