/*
 * Holds a target port identifier whose content depends on an interface-type value, in the manner
 * of a tagged union. xdrEncode writes the type, then only the one name field that the type's value
 * selects. xdrDecode reads the type first and uses its value to choose which field to fill. Name
 * fields that were not selected are neither written nor read, so they keep whatever values they
 * already had. The default constructor creates every name object so that any branch can decode in
 * place.
 */
using System;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class SCSITargetPortId : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private devmgr.versioned.symbol.IOInterfaceType ioInterfaceType;
		private devmgr.versioned.symbol.IbGlobalId ibPortName;
		private devmgr.versioned.symbol.IscsiTargetPortId iscsiPortName;
		private devmgr.versioned.symbol.SasAddress sasPortName;
		// Used only when the type value is 2, and it is written as exactly 8 bytes.
		private byte[] portName;
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SCSITargetPortId()
		{
			// portName is left null here; the other name objects exist so decoding can fill them
			// directly.
			ioInterfaceType = new devmgr.versioned.symbol.IOInterfaceType();
			ibPortName = new devmgr.versioned.symbol.IbGlobalId();
			iscsiPortName = new devmgr.versioned.symbol.IscsiTargetPortId();
			sasPortName = new devmgr.versioned.symbol.SasAddress();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			ioInterfaceType.xdrEncode(xdros);
			// The type value picks the single payload written after the type: 2 writes portName, 6
			// writes ibPortName, 5 writes iscsiPortName, and 4 writes sasPortName.
			switch (ioInterfaceType.getValue())
			{
				case 2:
					xdros.putFixedOpaque(portName, 8);
					break;
				case 6:
					ibPortName.xdrEncode(xdros);
					break;
				case 5:
					iscsiPortName.xdrEncode(xdros);
					break;
				case 4:
					sasPortName.xdrEncode(xdros);
					break;
				// Value 1 adds nothing after the type, and the same is true for any value not
				// listed.
				case 1:
					break;
			}
			xdros.setLength(num);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Unlike the other decoders, this one reads the type and its payload without checking
			// the remaining length first; the final skip still lands on the block's end.
			int num = xdris.getInt() + xdris.getPosition();
			ioInterfaceType.xdrDecode(xdris);
			// Must mirror the encoder's mapping from value to field, or the bytes would be read
			// into the wrong field.
			switch (ioInterfaceType.getValue())
			{
				case 2:
					portName = xdris.getFixedOpaque(8);
					break;
				case 6:
					ibPortName.xdrDecode(xdris);
					break;
				case 5:
					iscsiPortName.xdrDecode(xdris);
					break;
				case 4:
					sasPortName.xdrDecode(xdris);
					break;
				case 1:
					break;
			}
			// Moves to the block end, which discards any bytes not consumed by the selected
			// branch.
			xdris.skip(num - xdris.getPosition());
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SCSITargetPortId(devmgr.versioned.symbol.SCSITargetPortId scsitpi)
		{
			ioInterfaceType = new devmgr.versioned.symbol.IOInterfaceType();
			ibPortName = new devmgr.versioned.symbol.IbGlobalId();
			iscsiPortName = new devmgr.versioned.symbol.IscsiTargetPortId();
			sasPortName = new devmgr.versioned.symbol.SasAddress();
			// Replaces the objects built above with copies of the source's type and name objects;
			// the byte array is still shared with the source.
			ioInterfaceType = new devmgr.versioned.symbol.IOInterfaceType(scsitpi.ioInterfaceType);
			// The copy constructor copies every name field whatever the type, and it shares
			// portName's bytes with the source.
			portName = scsitpi.portName;
			ibPortName = new devmgr.versioned.symbol.IbGlobalId(scsitpi.ibPortName);
			iscsiPortName = new devmgr.versioned.symbol.IscsiTargetPortId(scsitpi.iscsiPortName);
			sasPortName = new devmgr.versioned.symbol.SasAddress(scsitpi.sasPortName);
		}
		// Returns the live type object, so changing its value changes which field the next
		// xdrEncode writes.
		public virtual devmgr.versioned.symbol.IOInterfaceType getIoInterfaceType()
		{
			return ioInterfaceType;
		}
		public virtual void setIoInterfaceType(devmgr.versioned.symbol.IOInterfaceType ioit)
		{
			ioInterfaceType = ioit;
		}
		public virtual byte[] getPortName()
		{
			return portName;
		}
		public virtual void setPortName(byte[] barr)
		{
			portName = barr;
		}
		public virtual devmgr.versioned.symbol.IbGlobalId getIbPortName()
		{
			return ibPortName;
		}
		public virtual void setIbPortName(devmgr.versioned.symbol.IbGlobalId igi)
		{
			ibPortName = igi;
		}
		public virtual devmgr.versioned.symbol.IscsiTargetPortId getIscsiPortName()
		{
			return iscsiPortName;
		}
		public virtual void setIscsiPortName(devmgr.versioned.symbol.IscsiTargetPortId itpi)
		{
			iscsiPortName = itpi;
		}
		public virtual devmgr.versioned.symbol.SasAddress getSasPortName()
		{
			return sasPortName;
		}
		public virtual void setSasPortName(devmgr.versioned.symbol.SasAddress sa)
		{
			sasPortName = sa;
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			GetObjectData(arg_0, arg_1);
		}
		[IKVM.Attributes.HideFromJava]
		protected SCSITargetPortId(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
