/*
 * Holds one host board's description (nested references, status, type, repair policy and physical
 * location, plus part, serial, vendor, slot and port values) and converts it to and from a
 * length-prefixed XDR record. xdrEncode and xdrDecode walk the same sixteen fields in the same
 * order, so a change to one must be mirrored in the other. Decoding fills the nested objects in
 * place, which is why both the default and copy constructors create them before anything else. The
 * remaining members are plain accessors and the hooks that hand .NET serialization to the IKVM
 * runtime.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Implements XDRType so the RPC layer can write and read it directly, and java.io.Serializable
	/// through IKVM so it also works with Java-style object serialization.
	/// </summary>
	[Serializable()]
    [Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [SourceFile(null)]
    public class HostBoard : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength reserves room for the record length and returns a handle that
			// setLength uses at the end to fill in the size of everything written in between; the
			// decoder depends on that size to find where the record ends.
			int length = xdros.prepareLength();
			// Fields go out in a fixed order that xdrDecode reads back one for one, so reordering,
			// inserting or removing a field here without the same change there misaligns every
			// later field. A field appended at the end is skipped by a reader that stops earlier.
			this.parentController.xdrEncode(xdros);
			xdros.putString(this.partNumber);
			xdros.putString(this.serialNumber);
			xdros.putString(this.vendorName);
			xdros.putLong(this.manufacturerDate);
			xdros.putString(this.fruType);
			xdros.putString(this.hostBoardId);
			// Nested objects encode themselves, so these fields must be non-null at this point; a
			// setter given null makes the matching call throw.
			this.status.xdrEncode(xdros);
			this.type.xdrEncode(xdros);
			this.hostBoardRef.xdrEncode(xdros);
			xdros.putInt(this.numberOfPorts);
			this.hbTypeData.xdrEncode(xdros);
			xdros.putString(this.oemPartNumber);
			xdros.putInt(this.hostBoardControllerSlot);
			this.repairPolicy.xdrEncode(xdros);
			this.physicalLocation.xdrEncode(xdros);
			xdros.setLength(length);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
public HostBoard()
		{
			// Nested objects start as empty instances so xdrDecode can fill them in place and
			// xdrEncode never meets null for them. String fields stay null and numeric fields stay
			// zero until they are set or decoded.
			this.parentController = new ControllerRef();
			this.status = new HostBoardStatus();
			this.type = new HostBoardType();
			this.hostBoardRef = new ComponentRef();
			this.hbTypeData = new HostBoardTypeData();
			this.repairPolicy = new RepairPolicy();
			this.physicalLocation = new Location();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// C# evaluates getInt before getPosition, so the end index is the prefix value plus
			// the position just after the prefix. For example, a prefix of 60 read so that the
			// stream is then at position 104 gives an end of 164.
			int _endIndex = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes of this record remain. A shorter record
			// therefore stops early and leaves the later fields at their current values, such as
			// the constructor's defaults.
			if (xdris.getPosition() < _endIndex)
			{
				this.parentController.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.partNumber = xdris.getString();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.serialNumber = xdris.getString();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.vendorName = xdris.getString();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.manufacturerDate = xdris.getLong();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.fruType = xdris.getString();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.hostBoardId = xdris.getString();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.status.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.type.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.hostBoardRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.numberOfPorts = xdris.getInt();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.hbTypeData.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.oemPartNumber = xdris.getString();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.hostBoardControllerSlot = xdris.getInt();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.repairPolicy.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.physicalLocation.xdrDecode(xdris);
			}
			// Moves to the record's end, past any trailing fields this class does not read, so the
			// next read on the stream starts at the following item.
			xdris.skip(_endIndex - xdris.getPosition());
		}
		
		// The fresh objects created first are immediately replaced by copies of the source's nested
		// objects, except repairPolicy, which is still shared with the source, so a change to it
		// shows in both.
		[MethodImpl(MethodImplOptions.NoInlining)]
public HostBoard(devmgr.versioned.symbol.HostBoard hb)
		{
			this.parentController = new ControllerRef();
			this.status = new HostBoardStatus();
			this.type = new HostBoardType();
			this.hostBoardRef = new ComponentRef();
			this.hbTypeData = new HostBoardTypeData();
			this.repairPolicy = new RepairPolicy();
			this.physicalLocation = new Location();
			this.parentController = new ControllerRef(hb.parentController);
			this.partNumber = hb.partNumber;
			this.serialNumber = hb.serialNumber;
			this.vendorName = hb.vendorName;
			this.manufacturerDate = hb.manufacturerDate;
			this.fruType = hb.fruType;
			this.hostBoardId = hb.hostBoardId;
			this.status = new HostBoardStatus(hb.status);
			this.type = new HostBoardType(hb.type);
			this.hostBoardRef = new ComponentRef(hb.hostBoardRef);
			this.numberOfPorts = hb.numberOfPorts;
			this.hbTypeData = new HostBoardTypeData(hb.hbTypeData);
			this.oemPartNumber = hb.oemPartNumber;
			this.hostBoardControllerSlot = hb.hostBoardControllerSlot;
			this.repairPolicy = hb.repairPolicy;
			this.physicalLocation = new Location(hb.physicalLocation);
		}
		
		// Getters return the live nested objects and setters store the given reference without
		// copying, so changes made through either side show up in this object.
		public virtual devmgr.versioned.symbol.ControllerRef getParentController()
		{
			return this.parentController;
		}
		
		public virtual void setParentController(devmgr.versioned.symbol.ControllerRef cr)
		{
			this.parentController = cr;
		}
		
		public virtual string getPartNumber()
		{
			return this.partNumber;
		}
		
		public virtual void setPartNumber(string str)
		{
			this.partNumber = str;
		}
		
		public virtual string getSerialNumber()
		{
			return this.serialNumber;
		}
		
		public virtual void setSerialNumber(string str)
		{
			this.serialNumber = str;
		}
		
		public virtual string getVendorName()
		{
			return this.vendorName;
		}
		
		public virtual void setVendorName(string str)
		{
			this.vendorName = str;
		}
		
		public virtual long getManufacturerDate()
		{
			return this.manufacturerDate;
		}
		
		public virtual void setManufacturerDate(long l)
		{
			this.manufacturerDate = l;
		}
		
		public virtual string getFruType()
		{
			return this.fruType;
		}
		
		public virtual void setFruType(string str)
		{
			this.fruType = str;
		}
		
		public virtual string getHostBoardId()
		{
			return this.hostBoardId;
		}
		
		public virtual void setHostBoardId(string str)
		{
			this.hostBoardId = str;
		}
		
		public virtual devmgr.versioned.symbol.HostBoardStatus getStatus()
		{
			return this.status;
		}
		
		public virtual void setStatus(devmgr.versioned.symbol.HostBoardStatus hbs)
		{
			this.status = hbs;
		}
		
		public virtual devmgr.versioned.symbol.HostBoardType getType()
		{
			return this.type;
		}
		
		public virtual void setType(devmgr.versioned.symbol.HostBoardType hbt)
		{
			this.type = hbt;
		}
		
		public virtual devmgr.versioned.symbol.ComponentRef getHostBoardRef()
		{
			return this.hostBoardRef;
		}
		
		public virtual void setHostBoardRef(devmgr.versioned.symbol.ComponentRef cr)
		{
			this.hostBoardRef = cr;
		}
		
		public virtual int getNumberOfPorts()
		{
			return this.numberOfPorts;
		}
		
		public virtual void setNumberOfPorts(int i)
		{
			this.numberOfPorts = i;
		}
		
		public virtual devmgr.versioned.symbol.HostBoardTypeData getHbTypeData()
		{
			return this.hbTypeData;
		}
		
		public virtual void setHbTypeData(devmgr.versioned.symbol.HostBoardTypeData hbtd)
		{
			this.hbTypeData = hbtd;
		}
		
		public virtual string getOemPartNumber()
		{
			return this.oemPartNumber;
		}
		
		public virtual void setOemPartNumber(string str)
		{
			this.oemPartNumber = str;
		}
		
		public virtual int getHostBoardControllerSlot()
		{
			return this.hostBoardControllerSlot;
		}
		
		public virtual void setHostBoardControllerSlot(int i)
		{
			this.hostBoardControllerSlot = i;
		}
		
		public virtual devmgr.versioned.symbol.RepairPolicy getRepairPolicy()
		{
			return this.repairPolicy;
		}
		
		public virtual void setRepairPolicy(devmgr.versioned.symbol.RepairPolicy rp)
		{
			this.repairPolicy = rp;
		}
		
		public virtual devmgr.versioned.symbol.Location getPhysicalLocation()
		{
			return this.physicalLocation;
		}
		
		public virtual void setPhysicalLocation(devmgr.versioned.symbol.Location l)
		{
			this.physicalLocation = l;
		}
		
		// Wraps the object in IKVM's java.io.Serializable value so it can be passed where
		// Java-side code expects that interface.
		public static implicit operator java.io.Serializable(HostBoard _)
		{
			java.io.Serializable _sobj; _sobj.__n419d09ce27d40ccf8a2fb2a7 = _; return _sobj;
		}
		
		[HideFromJava()]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// .NET serialization is handed to the IKVM runtime, which writes the fields by Java
			// serialization rules; the protected constructor below reads them back the same way.
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			// The explicit interface member only forwards, so subclasses customise serialization
			// by overriding the protected virtual method.
			GetObjectData(p0, p1);
		}
		
		[HideFromJava()]
        protected HostBoard(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Fields come from the serialized data through readObject instead of from the usual
			// constructor set-up, so the nested objects are whatever the stream held.
			ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private  ControllerRef parentController;
		
		private  HostBoardStatus status;
		
		private  HostBoardType type;
		
		private  ComponentRef hostBoardRef;
		
		private  HostBoardTypeData hbTypeData;
		
		private  RepairPolicy repairPolicy;
		
		private  Location physicalLocation;
		
		private  string partNumber;
		
		private  string serialNumber;
		
		private  string vendorName;
		
		// Carried as a 64-bit number and written with putLong; no unit or format is applied to it
		// here.
		private  long manufacturerDate;
		
		private  string fruType;
		
		private  string hostBoardId;
		
		private  int numberOfPorts;
		
		private  string oemPartNumber;
		
		private  int hostBoardControllerSlot;
		
		// Version stamp checked by Java serialization when a stream is read back into this class.
		private const long serialVersionUID = 1L;
	}
}
