/*
 * Describes a channel diagnostic run and frames it as one XDR record: the controller, the drive
 * channel, the devices to test, a maximum time interval and the type-specific parameters. Encoding
 * writes the controller and the channel, then a device count followed by each device, then the
 * interval and finally the parameters. Decoding reads in the same order but stops taking fields
 * once the frame end is reached. The device array may be null, in which case a count of zero is
 * written. The constructors create the controller and parameter objects up front so that decode
 * can fill them in place.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class ChannelDiagnosticDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ControllerRef controller;

		private ChannelDiagTypeParams diagParams;

		private int driveChannel;

		// Null until it is set or decoded; encode treats null as an empty list.
		private ChannelDiagDevice[] devices;

		private int maxTimeInterval;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagnosticDescriptor()
		{
			this.controller = new ControllerRef();
			this.diagParams = new ChannelDiagTypeParams();
		}

		// Controller and parameters are copied; the device array is shared with the source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagnosticDescriptor(ChannelDiagnosticDescriptor cdd)
		{
			this.controller = new ControllerRef();
			this.diagParams = new ChannelDiagTypeParams();
			this.controller = new ControllerRef(cdd.controller);
			this.driveChannel = cdd.driveChannel;
			this.devices = cdd.devices;
			this.maxTimeInterval = cdd.maxTimeInterval;
			this.diagParams = new ChannelDiagTypeParams(cdd.diagParams);
		}

		public virtual ControllerRef getController()
		{
			return this.controller;
		}

		public virtual void setController(ControllerRef cr)
		{
			this.controller = cr;
		}

		public virtual int getDriveChannel()
		{
			return this.driveChannel;
		}

		public virtual void setDriveChannel(int i)
		{
			this.driveChannel = i;
		}

		public virtual ChannelDiagDevice[] getDevices()
		{
			return this.devices;
		}

		public virtual void setDevices(ChannelDiagDevice[] cddarr)
		{
			this.devices = cddarr;
		}

		public virtual int getMaxTimeInterval()
		{
			return this.maxTimeInterval;
		}

		public virtual void setMaxTimeInterval(int i)
		{
			this.maxTimeInterval = i;
		}

		public virtual ChannelDiagTypeParams getDiagParams()
		{
			return this.diagParams;
		}

		public virtual void setDiagParams(ChannelDiagTypeParams cdtp)
		{
			this.diagParams = cdtp;
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int length = xdros.prepareLength();
			this.controller.xdrEncode(xdros);
			xdros.putInt(this.driveChannel);
			// A null array and an empty array encode the same way, as a count of 0. Decoding that
			// count yields an empty array, not null.
			int num = ((this.devices != null) ? this.devices.Length : 0);
			xdros.putInt(num);
			for (int i = 0; i < num; i++)
			{
				this.devices[i].xdrEncode(xdros);
			}
			xdros.putInt(this.maxTimeInterval);
			this.diagParams.xdrEncode(xdros);
			xdros.setLength(length);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The frame end is the length int plus the position just after reading it.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.controller.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.driveChannel = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// Capacity is capped at the remaining frame bytes divided by four and floored at
				// 0. So a count of 1,000 with 40 bytes left reserves room for only 10 entries, and
				// a negative count reserves none. The loop itself still runs the declared count of
				// times.
				List<ChannelDiagDevice> list = new List<ChannelDiagDevice>(Math.Max(0, Math.Min(num2, (num - xdris.getPosition()) / 4)));
				for (int i = 0; i < num2; i++)
				{
					ChannelDiagDevice device = new ChannelDiagDevice();
					device.xdrDecode(xdris);
					list.Add(device);
				}
				this.devices = list.ToArray();
			}
			if (xdris.getPosition() < num)
			{
				this.maxTimeInterval = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.diagParams.xdrDecode(xdris);
			}
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_0, StreamingContext A_1)
		{
			ikvm.@internal.Serialization.writeObject(this, A_0);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ChannelDiagnosticDescriptor(SerializationInfo A_0, StreamingContext A_1)
		{
			ikvm.@internal.Serialization.readObject(this, A_0);
		}
	}
}
