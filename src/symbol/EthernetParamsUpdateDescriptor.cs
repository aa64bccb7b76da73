/*
 * Bundles a controller reference, an interface name, a channel number and three int address fields
 * for a jrpc XDR exchange, and supports .NET serialization of the same state. xdrEncode writes the
 * fields inside a length-framed record. xdrDecode reads them back in that order, filling only
 * those the record still covers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	public class EthernetParamsUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Begins as a fresh default instance so xdrDecode has an object to decode into. The other
		// fields start at null or 0.
		private ControllerRef controllerRef = new ControllerRef();

		private string interfaceName;

		private int channel;

		private int ip;

		private int gatewayIp;

		private int subnetMask;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EthernetParamsUpdateDescriptor()
		{
		}

		// Fields are assigned straight from the source, so the controller reference is not rebuilt
		// here.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EthernetParamsUpdateDescriptor(EthernetParamsUpdateDescriptor epud)
		{
			controllerRef = epud.controllerRef;
			interfaceName = epud.interfaceName;
			channel = epud.channel;
			ip = epud.ip;
			gatewayIp = epud.gatewayIp;
			subnetMask = epud.subnetMask;
		}

		public virtual ControllerRef getControllerRef()
		{
			return controllerRef;
		}

		public virtual void setControllerRef(ControllerRef cr)
		{
			controllerRef = cr;
		}

		public virtual string getInterfaceName()
		{
			return interfaceName;
		}

		public virtual void setInterfaceName(string str)
		{
			interfaceName = str;
		}

		public virtual int getChannel()
		{
			return channel;
		}

		public virtual void setChannel(int i)
		{
			channel = i;
		}

		public virtual int getIp()
		{
			return ip;
		}

		public virtual void setIp(int i)
		{
			ip = i;
		}

		public virtual int getGatewayIp()
		{
			return gatewayIp;
		}

		public virtual void setGatewayIp(int i)
		{
			gatewayIp = i;
		}

		public virtual int getSubnetMask()
		{
			return subnetMask;
		}

		public virtual void setSubnetMask(int i)
		{
			subnetMask = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The value from prepareLength goes back to setLength after the six fields are
			// written, so the record carries its own length. The write order must match xdrDecode
			// field for field.
			int num = xdros.prepareLength();
			controllerRef.xdrEncode(xdros);
			xdros.putString(interfaceName);
			xdros.putInt(channel);
			xdros.putInt(ip);
			xdros.putInt(gatewayIp);
			xdros.putInt(subnetMask);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end offset is the leading count plus the position after reading it. For example,
			// a count of 24 read with the position then at 8 gives 32.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				controllerRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				interfaceName = xdris.getString();
			}
			// Each read is guarded by the end offset. If the record ends after interfaceName, then
			// channel, ip, gatewayIp and subnetMask keep whatever values they had before the call.
			if (xdris.getPosition() < num)
			{
				channel = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				ip = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				gatewayIp = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				subnetMask = xdris.getInt();
			}
			// Skips bytes this class does not read, so the next record starts at the right place.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(EthernetParamsUpdateDescriptor thisclass)
		{
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = (object)thisclass;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected EthernetParamsUpdateDescriptor(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
