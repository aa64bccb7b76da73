/*
 * Describes a host port as an IOInterfaceType plus one port name chosen by that type, and writes
 * or reads it as a length-prefixed XDR record. Encode and decode both handle the type first, then
 * switch on its value to handle exactly one of the three name fields. The unselected names stay in
 * the object but are not written, and on decode they keep whatever they held.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	[Serializable]
	public class HostPortLocation : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Its value decides which of the three name fields below reaches the stream.
		private IOInterfaceType ioInterfaceType;

		private HostPortName fcPortName;

		private IbGlobalId ibPortName;

		private SasAddress sasPortName;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostPortLocation()
		{
			ioInterfaceType = new IOInterfaceType();
			fcPortName = new HostPortName();
			ibPortName = new IbGlobalId();
			sasPortName = new SasAddress();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthPosition = xdros.prepareLength();
			ioInterfaceType.xdrEncode(xdros);
			// Value 2 writes fcPortName, 6 writes ibPortName and 4 writes sasPortName. Any other
			// value writes nothing after the type, so the record holds only the interface type.
			switch (ioInterfaceType.getValue())
			{
			case 2:
				fcPortName.xdrEncode(xdros);
				break;
			case 6:
				ibPortName.xdrEncode(xdros);
				break;
			case 4:
				sasPortName.xdrEncode(xdros);
				break;
			}
			xdros.setLength(lengthPosition);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The type and the selected name are read with no check against end, so they are read
			// even when the length is zero. The cases here must match xdrEncode, or the name bytes
			// are read into the wrong field.
			int end = xdris.getInt() + xdris.getPosition();
			ioInterfaceType.xdrDecode(xdris);
			switch (ioInterfaceType.getValue())
			{
			case 2:
				fcPortName.xdrDecode(xdris);
				break;
			case 6:
				ibPortName.xdrDecode(xdris);
				break;
			case 4:
				sasPortName.xdrDecode(xdris);
				break;
			}
			// Skips any bytes the record holds past the selected name.
			xdris.skip(end - xdris.getPosition());
		}

		// Ends up with copies of all four of the source's references; the objects created first
		// are discarded.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostPortLocation(HostPortLocation hpl)
		{
			ioInterfaceType = new IOInterfaceType();
			fcPortName = new HostPortName();
			ibPortName = new IbGlobalId();
			sasPortName = new SasAddress();
			ioInterfaceType = new IOInterfaceType(hpl.ioInterfaceType);
			fcPortName = new HostPortName(hpl.fcPortName);
			ibPortName = new IbGlobalId(hpl.ibPortName);
			sasPortName = new SasAddress(hpl.sasPortName);
		}

		public virtual IOInterfaceType getIoInterfaceType()
		{
			return ioInterfaceType;
		}

		// Changing the type alone does not convert the stored names; the next encode just picks
		// the matching field.
		public virtual void setIoInterfaceType(IOInterfaceType ioit)
		{
			ioInterfaceType = ioit;
		}

		public virtual HostPortName getFcPortName()
		{
			return fcPortName;
		}

		public virtual void setFcPortName(HostPortName hpn)
		{
			fcPortName = hpn;
		}

		public virtual IbGlobalId getIbPortName()
		{
			return ibPortName;
		}

		public virtual void setIbPortName(IbGlobalId igi)
		{
			ibPortName = igi;
		}

		public virtual SasAddress getSasPortName()
		{
			return sasPortName;
		}

		public virtual void setSasPortName(SasAddress sa)
		{
			sasPortName = sa;
		}

		public static implicit operator global::java.io.Serializable(HostPortLocation value)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected HostPortLocation(SerializationInfo info, StreamingContext context)
			: this()
		{
			// Runs after this(), which has already created all four nested objects for readObject
			// to fill.
			Serialization.readObject(this, info);
		}
	}
}
