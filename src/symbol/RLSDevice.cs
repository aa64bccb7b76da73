/*
 * Models a tagged union in which a device type code selects which one of a controller, drive or
 * ESM reference is meaningful. Both XDR methods handle the type first and then only the branch it
 * selects, inside a length-prefixed record, so the two unchosen references are neither written nor
 * read. Decoding ends with a skip to the recorded end. This lets an unknown type code, or a branch
 * longer than expected, pass without the stream losing its place.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	}), SourceFile(null)]
	[Serializable]
	public class RLSDevice : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// All four parts are created up front so that xdrDecode can fill whichever branch the
		// decoded type selects.
		public RLSDevice()
		{
			this.type = new RLSDeviceType();
			this.controller = new ControllerRef();
			this.drive = new DriveRef();
			this.esm = new ComponentRef();
		}

		public RLSDevice(RLSDevice rlsd)
		{
			this.type = new RLSDeviceType();
			this.controller = new ControllerRef();
			this.drive = new DriveRef();
			this.esm = new ComponentRef();
			// All four references are copied from the source, not shared.
			this.type = new RLSDeviceType(rlsd.type);
			this.controller = new ControllerRef(rlsd.controller);
			this.drive = new DriveRef(rlsd.drive);
			this.esm = new ComponentRef(rlsd.esm);
		}

		public virtual RLSDeviceType getType()
		{
			return this.type;
		}

		public virtual void setType(RLSDeviceType rlsdt)
		{
			this.type = rlsdt;
		}

		public virtual ControllerRef getController()
		{
			return this.controller;
		}

		public virtual void setController(ControllerRef cr)
		{
			this.controller = cr;
		}

		public virtual DriveRef getDrive()
		{
			return this.drive;
		}

		public virtual void setDrive(DriveRef dr)
		{
			this.drive = dr;
		}

		public virtual ComponentRef getEsm()
		{
			return this.esm;
		}

		public virtual void setEsm(ComponentRef cr)
		{
			this.esm = cr;
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			this.type.xdrEncode(xdros);
			// Cases 1, 2 and 3 match RLS_CONTROLLER, RLS_DRIVE and RLS_ESM in RLSDeviceType. Any
			// other code writes only the type, giving an empty branch.
			switch (this.type.getValue())
			{
			case 1:
				this.controller.xdrEncode(xdros);
				break;
			case 2:
				this.drive.xdrEncode(xdros);
				break;
			case 3:
				this.esm.xdrEncode(xdros);
				break;
			}
			xdros.setLength(num);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The type is read without a length check, and the chosen branch decodes into the
			// object already held for it. A branch decoded earlier under another type therefore
			// keeps its old contents.
			int num = xdris.getInt() + xdris.getPosition();
			this.type.xdrDecode(xdris);
			switch (this.type.getValue())
			{
			case 1:
				this.controller.xdrDecode(xdris);
				break;
			case 2:
				this.drive.xdrDecode(xdris);
				break;
			case 3:
				this.esm.xdrDecode(xdris);
				break;
			}
			// For a code outside 1 to 3 the switch reads nothing, and this skip moves past the
			// whole branch whatever its size.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.writeObject(this, A_1);
		}
		
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		
		[HideFromJava]
		protected RLSDevice(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.readObject(this, A_1);
		}

		private RLSDeviceType type;

		private ControllerRef controller;

		private DriveRef drive;

		private ComponentRef esm;

		private const long serialVersionUID = 1L;
	}
}
