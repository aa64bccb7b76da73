/*
 * Pairs a TCP port with an IpVxAddress and encodes them as one length-framed XDR structure, port
 * first and then address. Decoding reads each part only while bytes remain in the frame, decodes
 * the address into the existing address object, and then skips any bytes left over. The copy
 * constructor and setIpAddress keep the address object by reference, so two endpoints can share
 * one address.
 */
using System;

using IKVM.Attributes;


namespace devmgr
{
	namespace versioned
	{
		namespace symbol
		{
			using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
			using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
			using XDRType = devmgr.versioned.jrpc.XDRType;
			
			[Serializable]
			public class TcpProtocolEndpoint : java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
			{


				/// <summary>
				/// Wraps this object in a new java.io.Serializable holder so it can be passed where
				/// that type is expected.
				/// </summary>
				public static implicit operator global::java.io.Serializable(TcpProtocolEndpoint a)
				{
					global::java.io.Serializable b = new global::java.io.Serializable();
					b.__n419d09ce27d40ccf8a2fb2a7 = a;
					return b;
				}



				private IpVxAddress ipAddress;
				private int tcpPort;
				private const long serialVersionUID = 1L;
			
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public TcpProtocolEndpoint()
				{
					// The address object is created here because xdrEncode and xdrDecode both call
					// into ipAddress directly; it must be non-null before either is called.
					this.ipAddress = new IpVxAddress();
				}

				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(XDROutputStream xdros)
				{
					// The mark goes back to setLength after the address, framing the body with the
					// length that xdrDecode reads first.
					int lengthMark = xdros.prepareLength();
					// The port is written before the address, and xdrDecode reads them in the same
					// order.
					xdros.putInt(this.tcpPort);
					this.ipAddress.xdrEncode(xdros);
					xdros.setLength(lengthMark);
				}
			
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(XDRInputStream xdris)
				{
					// The body length plus the current position gives the absolute end offset, for
					// example a length of 12 read with the position at 4 gives 16.
					int end = xdris.getInt() + xdris.getPosition();
					if (xdris.getPosition() < end)
					{
						// If the frame is empty, the port keeps its previous value.
						this.tcpPort = xdris.getInt();
					}
					if (xdris.getPosition() < end)
					{
						// Decodes into the existing address object rather than replacing it.
						this.ipAddress.xdrDecode(xdris);
					}
					// Moves past any bytes the two known parts did not consume, leaving the stream
					// at end.
					xdris.skip(end - xdris.getPosition());
				}
			
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public TcpProtocolEndpoint(TcpProtocolEndpoint tpe)
				{
					this.ipAddress = new IpVxAddress();
					this.tcpPort = tpe.tcpPort;
					// The copy shares tpe's IpVxAddress object, so a change to that address
					// through either endpoint shows in both.
					this.ipAddress = tpe.ipAddress;
				}
			
				public virtual int getTcpPort()
				{
					return this.tcpPort;
				}
			
				public virtual void setTcpPort(int i)
				{
					this.tcpPort = i;
				}


				public virtual IpVxAddress getIpAddress()
				{
					return this.ipAddress;
				}

				public virtual void setIpAddress(IpVxAddress iva)
				{
					// A null value here would make the next xdrEncode or xdrDecode call fail,
					// since both use ipAddress without a check.
					this.ipAddress = iva;
				}
			
				// java.io.Serializable
				[HideFromJava]
				protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					// .NET serialization is handed to IKVM's writeObject rather than to xdrEncode.
					ikvm.@internal.Serialization.writeObject(this, info);
				}
				/// <summary>
				/// Forwards to the protected virtual method so subclasses can override it.
				/// </summary>
				void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					GetObjectData(info, context);
				}

				/// <summary>
				/// Deserialization constructor; state comes back through IKVM's readObject, and the
				/// default constructor's address allocation does not run here.
				/// </summary>
				[HideFromJava]
				protected TcpProtocolEndpoint(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					ikvm.@internal.Serialization.readObject(this, info);
				}

			}
		}
	}
}
