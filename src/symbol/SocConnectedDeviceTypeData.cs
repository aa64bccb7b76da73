/*
 * Holds a tagged union describing what is attached to a port: a SocConnectedDeviceType tag plus
 * one slot for each possible device kind. The tag's value decides which single slot is written or
 * read in XDR form. The whole body is framed by a length prefix, so a reader can step past bytes
 * it does not consume. Both shown constructors fill every slot, so none is null until a setter
 * replaces it, and the copy constructor clones each slot instead of sharing it.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class SocConnectedDeviceTypeData:java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public virtual global::devmgr.versioned.symbol.SocConnectedDeviceType getType()
		{
			return type;
		}
		
		/// <summary>
		/// Setters store the given reference without copying, so later changes to the argument show
		/// through here. The getters likewise hand out the held object itself.
		/// </summary>
		public virtual void  setType(global::devmgr.versioned.symbol.SocConnectedDeviceType scdt)
		{
			type = scdt;
		}
		
		public virtual global::devmgr.versioned.symbol.ControllerRef getAlternateController()
		{
			return alternateController;
		}
		
		public virtual void  setAlternateController(global::devmgr.versioned.symbol.ControllerRef cr)
		{
			alternateController = cr;
		}
		
		public virtual global::devmgr.versioned.symbol.ControllerRef getLocalController()
		{
			return localController;
		}
		
		public virtual void  setLocalController(global::devmgr.versioned.symbol.ControllerRef cr)
		{
			localController = cr;
		}
		
		public virtual global::devmgr.versioned.symbol.DriveRef getDrive()
		{
			return drive;
		}
		
		public virtual void  setDrive(global::devmgr.versioned.symbol.DriveRef dr)
		{
			drive = dr;
		}
		
		public virtual global::devmgr.versioned.symbol.ComponentRef getEsm()
		{
			return esm;
		}
		
		public virtual void  setEsm(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			esm = cr;
		}
		
		public virtual global::devmgr.versioned.symbol.ComponentRef getSfp()
		{
			return sfp;
		}
		
		public virtual void  setSfp(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			sfp = cr;
		}
		
		public virtual global::devmgr.versioned.symbol.Location getPhysicalLocation()
		{
			return physicalLocation;
		}
		
		public virtual void  setPhysicalLocation(global::devmgr.versioned.symbol.Location l)
		{
			physicalLocation = l;
		}
		
		public virtual global::devmgr.versioned.symbol.ComponentRef getDrawer()
		{
			return drawer;
		}
		
		public virtual void  setDrawer(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			drawer = cr;
		}

		/// <summary>
		/// Only the slot that matches type is carried in XDR. The other slots keep whatever values
		/// they already hold.
		/// </summary>
		private global::devmgr.versioned.symbol.SocConnectedDeviceType type;
		private global::devmgr.versioned.symbol.ControllerRef alternateController;
		private global::devmgr.versioned.symbol.ControllerRef localController;
		private global::devmgr.versioned.symbol.DriveRef drive;
		private global::devmgr.versioned.symbol.ComponentRef esm;
		private global::devmgr.versioned.symbol.ComponentRef sfp;
		private global::devmgr.versioned.symbol.Location physicalLocation;
		private global::devmgr.versioned.symbol.ComponentRef drawer;
		//required for serialization
		private const long serialVersionUID = 1L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocConnectedDeviceTypeData()
		{
			this.type = new SocConnectedDeviceType();
			this.alternateController = new ControllerRef();
			this.localController = new ControllerRef();
			this.drive = new DriveRef();
			this.esm = new ComponentRef();
			this.sfp = new ComponentRef();
			this.physicalLocation = new Location();
			this.drawer = new ComponentRef();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The mark from prepareLength is handed to setLength after the body, so the tag and
			// its member must be written between these two calls for the frame's length to cover
			// them.
			int mark = xdros.prepareLength();
			type.xdrEncode(xdros);
			// The cases follow the SOC_PORT_ constants: 0 local controller, 1 alternate
			// controller, 2 drive, 3 esm, 4 sfp, 5 unknown device as a physical location, 6
			// drawer. Any other tag writes nothing after it.
			switch (type.getValue())
			{
				
				case 1: 
					alternateController.xdrEncode(xdros);
					break;
				
				case 0: 
					localController.xdrEncode(xdros);
					break;
				
				case 2: 
					drive.xdrEncode(xdros);
					break;
				
				case 3: 
					esm.xdrEncode(xdros);
					break;
				
				case 4: 
					sfp.xdrEncode(xdros);
					break;
				
				case 5: 
					physicalLocation.xdrEncode(xdros);
					break;
				
				case 6: 
					drawer.xdrEncode(xdros);
					break;
				
				default: 
					break;
				
			}
			xdros.setLength(mark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// C# evaluates operands left to right, so getInt consumes the length prefix before
			// getPosition is read, and len is the offset where this frame ends. For example, a
			// prefix of 16 with the position then at 200 gives len 216.
			int len = xdris.getInt() + xdris.getPosition();
			type.xdrDecode(xdris);
			// No read here is checked against len. The tag alone decides which member is consumed,
			// and an unrecognised tag consumes nothing more.
			switch (type.getValue())
			{
				
				case 1: 
					alternateController.xdrDecode(xdris);
					break;
				
				case 0: 
					localController.xdrDecode(xdris);
					break;
				
				case 2: 
					drive.xdrDecode(xdris);
					break;
				
				case 3: 
					esm.xdrDecode(xdris);
					break;
				
				case 4: 
					sfp.xdrDecode(xdris);
					break;
				
				case 5: 
					physicalLocation.xdrDecode(xdris);
					break;
				
				case 6: 
					drawer.xdrDecode(xdris);
					break;
				
				default: 
					break;
				
			}
			// Moves to the frame end however much was read, so trailing bytes such as an unknown
			// tag's payload are passed over. In the example above, stopping at 204 skips 12.
			xdris.skip(len - xdris.getPosition());
		}
		
		/// <summary>
		/// Copies objects, not references: each member is copied from scdtd through its own copy
		/// constructor. The fresh objects made first are discarded at once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocConnectedDeviceTypeData(SocConnectedDeviceTypeData scdtd)
		{
			this.type = new SocConnectedDeviceType();
			this.alternateController = new ControllerRef();
			this.localController = new ControllerRef();
			this.drive = new DriveRef();
			this.esm = new ComponentRef();
			this.sfp = new ComponentRef();
			this.physicalLocation = new Location();
			this.drawer = new ComponentRef();
			type = new SocConnectedDeviceType(scdtd.type);
			alternateController = new ControllerRef(scdtd.alternateController);
			localController = new ControllerRef(scdtd.localController);
			drive = new DriveRef(scdtd.drive);
			esm = new ComponentRef(scdtd.esm);
			sfp = new ComponentRef(scdtd.sfp);
			physicalLocation = new Location(scdtd.physicalLocation);
			drawer = new ComponentRef(scdtd.drawer);
		}
		
		/// <summary>
		/// Returns a Serializable struct value holding this object, so it can be passed where
		/// java.io.Serializable is expected.
		/// </summary>
		public static implicit operator global::java.io.Serializable(SocConnectedDeviceTypeData a)
		{
			global::java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		
		[IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.writeObject(this, a);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[IKVM.Attributes.HideFromJava]
		protected SocConnectedDeviceTypeData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.readObject(this, a);
		}
	}
}
