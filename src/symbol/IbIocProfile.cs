/*
 * Holds a profile made of a Guid, two 3-byte identifiers, device, class and protocol numbers,
 * queue depths, transfer sizes, three short fields and a variable-length byte string, and converts
 * it to and from a length-prefixed XDR record. xdrEncode writes every field in one fixed order
 * between prepareLength and setLength. xdrDecode reads the record length first and then takes each
 * field in that same order only while bytes remain, so a shorter record leaves the later fields at
 * their prior values. Any bytes after the last field read are skipped.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class IbIocProfile : Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants
	{
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The value returned here goes to setLength after the last field; the decoder reads a
			// leading int as the record's byte length, so these two calls must bracket every
			// field.
			int xdrLength = xdros.prepareLength();
			iocGuid.xdrEncode(xdros);
			// Written as a fixed 3-byte opaque and read back with width 3, so a change to the
			// width has to be made in both methods.
			xdros.putFixedOpaque(vendorId, 3);
			xdros.putLong(ioDeviceId);
			xdros.putInt(deviceVersion);
			xdros.putFixedOpaque(subsystemVendorId, 3);
			xdros.putLong(subsystemId);
			xdros.putInt(ioClass);
			xdros.putInt(ioSubclass);
			xdros.putInt(protocol);
			xdros.putInt(protocolVersion);
			xdros.putInt(sendMessageQueueDepth);
			// The short fields are cast to short, which they already are, so the cast changes no
			// value.
			xdros.putShort((short) rdmaReadQueueDepth);
			xdros.putLong(sendMessageSize);
			xdros.putLong(rdmaTransferSize);
			xdros.putShort((short) controllerOpsCapabilityMask);
			xdros.putShort((short) serviceEntries);
			// The only variable-length field comes last, and its length travels with it.
			xdros.putVariableOpaque(idString);
			xdros.setLength(xdrLength);
		}

		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// endPos is the stream position where this record ends: the leading int is its byte
			// count, added to the position after that int is read. For example, a length of 100
			// read leaving position 20 gives endPos 120.
			int endPos = xdris.getInt() + xdris.getPosition();
			// Each field is read only while the position is before endPos, so a shorter record
			// decodes its leading fields and leaves the rest of this object unchanged.
			if (xdris.getPosition() < endPos)
			{
				iocGuid.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPos)
			{
				vendorId = xdris.getFixedOpaque(3);
			}
			if (xdris.getPosition() < endPos)
			{
				ioDeviceId = xdris.getLong();
			}
			if (xdris.getPosition() < endPos)
			{
				deviceVersion = xdris.getInt();
			}
			if (xdris.getPosition() < endPos)
			{
				subsystemVendorId = xdris.getFixedOpaque(3);
			}
			if (xdris.getPosition() < endPos)
			{
				subsystemId = xdris.getLong();
			}
			if (xdris.getPosition() < endPos)
			{
				ioClass = xdris.getInt();
			}
			if (xdris.getPosition() < endPos)
			{
				ioSubclass = xdris.getInt();
			}
			if (xdris.getPosition() < endPos)
			{
				protocol = xdris.getInt();
			}
			if (xdris.getPosition() < endPos)
			{
				protocolVersion = xdris.getInt();
			}
			if (xdris.getPosition() < endPos)
			{
				sendMessageQueueDepth = xdris.getInt();
			}
			if (xdris.getPosition() < endPos)
			{
				rdmaReadQueueDepth = xdris.getShort();
			}
			if (xdris.getPosition() < endPos)
			{
				sendMessageSize = xdris.getLong();
			}
			if (xdris.getPosition() < endPos)
			{
				rdmaTransferSize = xdris.getLong();
			}
			if (xdris.getPosition() < endPos)
			{
				controllerOpsCapabilityMask = xdris.getShort();
			}
			if (xdris.getPosition() < endPos)
			{
				serviceEntries = xdris.getShort();
			}
			if (xdris.getPosition() < endPos)
			{
				idString = xdris.getVariableOpaque();
			}
			// Moves past any bytes after the last field read, so the stream is left at endPos;
			// when every byte was consumed this skips 0.
			xdris.skip(endPos - xdris.getPosition());
		}

		/// <summary>
		/// The Guid is created here because xdrDecode decodes into it in place; the other fields
		/// keep their defaults, leaving the byte arrays null.
		/// </summary>
		public IbIocProfile()
		{
			this.iocGuid = new Guid();
		}

		/// <summary>
		/// Copy constructor; the fresh Guid is replaced at once by a copy of the source's, and the
		/// byte arrays are shared rather than copied, so changing one object's arrays changes the
		/// other's.
		/// </summary>
		public IbIocProfile(IbIocProfile iip)
		{
			iocGuid = new Guid();
			iocGuid = new Guid(iip.iocGuid);
			vendorId = iip.vendorId;
			ioDeviceId = iip.ioDeviceId;
			deviceVersion = iip.deviceVersion;
			subsystemVendorId = iip.subsystemVendorId;
			subsystemId = iip.subsystemId;
			ioClass = iip.ioClass;
			ioSubclass = iip.ioSubclass;
			protocol = iip.protocol;
			protocolVersion = iip.protocolVersion;
			sendMessageQueueDepth = iip.sendMessageQueueDepth;
			rdmaReadQueueDepth = iip.rdmaReadQueueDepth;
			sendMessageSize = iip.sendMessageSize;
			rdmaTransferSize = iip.rdmaTransferSize;
			controllerOpsCapabilityMask = iip.controllerOpsCapabilityMask;
			serviceEntries = iip.serviceEntries;
			idString = iip.idString;
		}

		/// <summary>
		/// Returns the held Guid itself, so changes made through it show in this profile and in its
		/// next encoding.
		/// </summary>
		public virtual Guid getIocGuid()
		{
			return iocGuid;
		}

		public virtual void setIocGuid(Guid g)
		{
			iocGuid = g;
		}

		public virtual byte[] getVendorId()
		{
			return vendorId;
		}

		public virtual void setVendorId(byte[] barr)
		{
			vendorId = barr;
		}

		public virtual long getIoDeviceId()
		{
			return ioDeviceId;
		}

		public virtual void setIoDeviceId(long l)
		{
			ioDeviceId = l;
		}

		public virtual int getDeviceVersion()
		{
			return deviceVersion;
		}

		public virtual void setDeviceVersion(int i)
		{
			deviceVersion = i;
		}

		public virtual byte[] getSubsystemVendorId()
		{
			return subsystemVendorId;
		}

		public virtual void setSubsystemVendorId(byte[] barr)
		{
			subsystemVendorId = barr;
		}

		public virtual long getSubsystemId()
		{
			return subsystemId;
		}

		public virtual void setSubsystemId(long l)
		{
			subsystemId = l;
		}

		public virtual int getIoClass()
		{
			return ioClass;
		}

		public virtual void setIoClass(int i)
		{
			ioClass = i;
		}

		public virtual int getIoSubclass()
		{
			return ioSubclass;
		}

		public virtual void setIoSubclass(int i)
		{
			ioSubclass = i;
		}

		public virtual int getProtocol()
		{
			return protocol;
		}

		public virtual void setProtocol(int i)
		{
			protocol = i;
		}

		public virtual int getProtocolVersion()
		{
			return protocolVersion;
		}

		public virtual void setProtocolVersion(int i)
		{
			protocolVersion = i;
		}

		public virtual int getSendMessageQueueDepth()
		{
			return sendMessageQueueDepth;
		}

		public virtual void setSendMessageQueueDepth(int i)
		{
			sendMessageQueueDepth = i;
		}

		public virtual short getRdmaReadQueueDepth()
		{
			return (short) rdmaReadQueueDepth;
		}

		public virtual void setRdmaReadQueueDepth(short s)
		{
			// Widening a short to int and narrowing it back returns the same value, for example -5
			// stays -5.
			int @us = (int) s;
			rdmaReadQueueDepth = (short) @us;
		}

		public virtual long getSendMessageSize()
		{
			return sendMessageSize;
		}

		public virtual void setSendMessageSize(long l)
		{
			sendMessageSize = l;
		}

		public virtual long getRdmaTransferSize()
		{
			return rdmaTransferSize;
		}

		public virtual void setRdmaTransferSize(long l)
		{
			rdmaTransferSize = l;
		}

		public virtual short getControllerOpsCapabilityMask()
		{
			return (short) controllerOpsCapabilityMask;
		}

		public virtual void setControllerOpsCapabilityMask(short s)
		{
			int @us = (int) s;
			controllerOpsCapabilityMask = (short) @us;
		}

		public virtual short getServiceEntries()
		{
			return (short) serviceEntries;
		}

		public virtual void setServiceEntries(short s)
		{
			int @us = (int) s;
			serviceEntries = (short) @us;
		}

		public virtual byte[] getIdString()
		{
			return idString;
		}

		public virtual void setIdString(byte[] barr)
		{
			idString = barr;
		}

		private Guid iocGuid;
		private byte[] vendorId;
		private long ioDeviceId;
		private int deviceVersion;
		private byte[] subsystemVendorId;
		private long subsystemId;
		private int ioClass;
		private int ioSubclass;
		private int protocol;
		private int protocolVersion;
		private int sendMessageQueueDepth;
		private short rdmaReadQueueDepth;
		private long sendMessageSize;
		private long rdmaTransferSize;
		private short controllerOpsCapabilityMask;
		private short serviceEntries;
		private byte[] idString;
		private const long serialVersionUID = 1L;
	}
}
