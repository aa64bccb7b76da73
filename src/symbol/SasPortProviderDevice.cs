using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	[Serializable]
	public class SasPortProviderDevice : object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasPortProviderDevice()
		{
			// Every field is created here so that xdrDecode and xdrEncode can call into whichever
			// branch the type selects without a null check.
			type = new SasPortProviderDeviceType();
			controller = new ControllerRef();
			drive = new DriveRef();
			expander = new ComponentRef();
			hostBoardRef = new ComponentRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int i = xdros.prepareLength();
			type.xdrEncode(xdros);
			// Type 1 selects the controller, 2 the drive, 3 the expander and 4 the host board; any
			// other value writes only the type, so the record body holds just that code.
			switch (type.getValue())
			{
			case 1:
				controller.xdrEncode(xdros);
				break;
			case 2:
				drive.xdrEncode(xdros);
				break;
			case 3:
				expander.xdrEncode(xdros);
				break;
			case 4:
				hostBoardRef.xdrEncode(xdros);
				break;
			}
			// Fills in the length reserved at the start, so a reader can skip over a branch it
			// doesn't know.
			xdros.setLength(i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Unlike the other records here, the type and the chosen reference are read without
			// checking against the record end; the length is used only for the final skip.
			int num = xdris.getInt() + xdris.getPosition();
			type.xdrDecode(xdris);
			// Type codes other than 1 to 4 decode no reference, and the skip below passes over
			// whatever bytes the record holds after the type.
			switch (type.getValue())
			{
			case 1:
				controller.xdrDecode(xdris);
				break;
			case 2:
				drive.xdrDecode(xdris);
				break;
			case 3:
				expander.xdrDecode(xdris);
				break;
			case 4:
				hostBoardRef.xdrDecode(xdris);
				break;
			}
			xdris.skip(num - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasPortProviderDevice(SasPortProviderDevice sppd)
		{
			type = new SasPortProviderDeviceType();
			controller = new ControllerRef();
			drive = new DriveRef();
			expander = new ComponentRef();
			hostBoardRef = new ComponentRef();
			// Each placeholder from the lines above is replaced by a copy of the source's field,
			// including the branches the type does not select, so the new object shares no
			// reference with the source.
			type = new SasPortProviderDeviceType(sppd.type);
			controller = new ControllerRef(sppd.controller);
			drive = new DriveRef(sppd.drive);
			expander = new ComponentRef(sppd.expander);
			hostBoardRef = new ComponentRef(sppd.hostBoardRef);
		}

		public virtual SasPortProviderDeviceType getType()
		{
			// Returns the live type object, so changing its value through this reference changes
			// which branch later encode and decode calls use.
			return type;
		}

		public virtual void setType(SasPortProviderDeviceType sppdt)
		{
			type = sppdt;
		}

		public virtual ControllerRef getController()
		{
			return controller;
		}

		public virtual void setController(ControllerRef cr)
		{
			controller = cr;
		}

		public virtual DriveRef getDrive()
		{
			return drive;
		}

		public virtual void setDrive(DriveRef dr)
		{
			drive = dr;
		}

		public virtual ComponentRef getExpander()
		{
			return expander;
		}

		public virtual void setExpander(ComponentRef cr)
		{
			expander = cr;
		}

		public virtual ComponentRef getHostBoardRef()
		{
			return hostBoardRef;
		}

		public virtual void setHostBoardRef(ComponentRef cr)
		{
			hostBoardRef = cr;
		}

		public static implicit operator java.io.Serializable(SasPortProviderDevice a)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7=a;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo a, StreamingContext b)
		{
			Serialization.writeObject((object)this, a);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected SasPortProviderDevice(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject((object)this, a);
		}

		private SasPortProviderDeviceType type;

		private ControllerRef controller;

		private DriveRef drive;

		private ComponentRef expander;

		private ComponentRef hostBoardRef;

		private const long serialVersionUID = 1L;
	}
}
