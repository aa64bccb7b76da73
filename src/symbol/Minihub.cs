/*
 * Carries one minihub's data across the XDR-based RPC layer as a length-prefixed block. xdrEncode
 * reserves a length slot, writes every field in a fixed order, then fills in the length. xdrDecode
 * reads that length and decodes fields in the same order only while the stream position is still
 * inside the block, then skips whatever remains. Both methods must list the fields in exactly the
 * same order. The constructors create every nested object before either method runs, and the rest
 * of the class is accessors plus hooks that route .NET serialization through the IKVM runtime.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class Minihub : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ComponentRef minihubRef;
		private MinihubStatus status;
		private Location physicalLocation;
		private MinihubTypeData minihubData;
		private InterfaceSpeed currentSpeed;
		private InterfaceSpeed maxSpeed;
		private PortList portList;
		private RTRAttributes rtrAttributes;
		private int channel;
		private string vendorName;
		private string partNumber;
		private string serialNumber;
		private string fruType;
		private long manufacturerDate;
		// Written and read as a fixed 8-byte opaque block; neither constructor allocates it, so it
		// stays null until decoded, copied or set.
		private byte[] reserved1;
		// Encoded with its own length prefix, unlike reserved1, so its size may vary.
		private byte[] reserved2;
		// Java serialization version stamp; changing it makes earlier serialized instances
		// incompatible with this class.
		private const long serialVersionUID = 1L;

		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Reserves room for the block length and keeps its position; setLength(num) fills it
			// in at the end, once the size of everything written is known.
			int num = xdros.prepareLength();
			this.minihubRef.xdrEncode(xdros);
			this.status.xdrEncode(xdros);
			this.physicalLocation.xdrEncode(xdros);
			this.minihubData.xdrEncode(xdros);
			this.currentSpeed.xdrEncode(xdros);
			this.maxSpeed.xdrEncode(xdros);
			// channel is written between maxSpeed and portList rather than in declaration order;
			// xdrDecode reads it at the same point, and if the two orders ever differ every later
			// field is misread.
			xdros.putInt(this.channel);
			this.portList.xdrEncode(xdros);
			xdros.putString(this.vendorName);
			xdros.putString(this.partNumber);
			xdros.putString(this.serialNumber);
			xdros.putString(this.fruType);
			xdros.putLong(this.manufacturerDate);
			xdros.putFixedOpaque(this.reserved1, 8);
			xdros.putVariableOpaque(this.reserved2);
			// rtrAttributes is written last, after the reserved fields, so on decode a block that
			// ends before it leaves the existing rtrAttributes untouched.
			this.rtrAttributes.xdrEncode(xdros);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Minihub()
		{
			Minihub _this = this;
			// Nested objects are created up front so xdrEncode and xdrDecode can call into them
			// directly; the strings and reserved arrays start null.
			this.minihubRef = new ComponentRef();
			this.status = new MinihubStatus();
			this.physicalLocation = new Location();
			this.minihubData = new MinihubTypeData();
			this.currentSpeed = new InterfaceSpeed();
			this.maxSpeed = new InterfaceSpeed();
			this.portList = new PortList();
			this.rtrAttributes = new RTRAttributes();
		}

		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// getInt runs first and moves past the length word, so num is the absolute end of the
			// block: if the word at position 100 holds 40, the position becomes 104 and num is 104
			// + 40 = 144.
			int num = xdris.getInt() + xdris.getPosition();
			// Each field is decoded only while the position is before the end, so a shorter block
			// with fewer fields leaves the remaining fields holding whatever values they already
			// had.
			if (xdris.getPosition() < num)
			{
				this.minihubRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.status.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.physicalLocation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.minihubData.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.currentSpeed.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.maxSpeed.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.channel = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.portList.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.vendorName = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.partNumber = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.serialNumber = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.fruType = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.manufacturerDate = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				this.reserved1 = xdris.getFixedOpaque(8);
			}
			if (xdris.getPosition() < num)
			{
				this.reserved2 = xdris.getVariableOpaque();
			}
			if (xdris.getPosition() < num)
			{
				this.rtrAttributes.xdrDecode(xdris);
			}
			// Jumps to the end of the block, discarding any trailing fields this class does not
			// read, so the next item in the stream starts at the right position.
			xdris.skip(num - xdris.getPosition());
		}

		// Field-by-field copy. The nested objects are copied through their own copy constructors
		// and the reserved arrays are shared with m; the int, long and string fields behave as
		// independent values.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Minihub(Minihub m)
		{
			Minihub _this = this;
			// These empty objects are replaced a few lines below by copies of m's objects.
			this.minihubRef = new ComponentRef();
			this.status = new MinihubStatus();
			this.physicalLocation = new Location();
			this.minihubData = new MinihubTypeData();
			this.currentSpeed = new InterfaceSpeed();
			this.maxSpeed = new InterfaceSpeed();
			this.portList = new PortList();
			this.rtrAttributes = new RTRAttributes();
			this.minihubRef = new ComponentRef(m.minihubRef);
			this.status = new MinihubStatus(m.status);
			this.physicalLocation = new Location(m.physicalLocation);
			this.minihubData = new MinihubTypeData(m.minihubData);
			this.currentSpeed = new InterfaceSpeed(m.currentSpeed);
			this.maxSpeed = new InterfaceSpeed(m.maxSpeed);
			this.channel = m.channel;
			this.portList = new PortList(m.portList);
			this.vendorName = m.vendorName;
			this.partNumber = m.partNumber;
			this.serialNumber = m.serialNumber;
			this.fruType = m.fruType;
			this.manufacturerDate = m.manufacturerDate;
			this.reserved1 = m.reserved1;
			this.reserved2 = m.reserved2;
			this.rtrAttributes = new RTRAttributes(m.rtrAttributes);
		}

		// Getters return the stored objects themselves, not copies, so changes made through them
		// alter this instance.
		public virtual ComponentRef getMinihubRef()
		{
			return this.minihubRef;
		}

		public virtual void setMinihubRef(ComponentRef cr)
		{
			// Stores cr without copying it; xdrEncode and xdrDecode call straight into this
			// object, so it is expected to be non-null.
			this.minihubRef = cr;
		}

		public virtual MinihubStatus getStatus()
		{
			return this.status;
		}

		public virtual void setStatus(MinihubStatus ms)
		{
			this.status = ms;
		}

		public virtual Location getPhysicalLocation()
		{
			return this.physicalLocation;
		}

		public virtual void setPhysicalLocation(Location l)
		{
			this.physicalLocation = l;
		}

		public virtual MinihubTypeData getMinihubData()
		{
			return this.minihubData;
		}

		public virtual void setMinihubData(MinihubTypeData mtd)
		{
			this.minihubData = mtd;
		}

		public virtual InterfaceSpeed getCurrentSpeed()
		{
			return this.currentSpeed;
		}

		public virtual void setCurrentSpeed(InterfaceSpeed @is)
		{
			this.currentSpeed = @is;
		}

		public virtual InterfaceSpeed getMaxSpeed()
		{
			return this.maxSpeed;
		}

		public virtual void setMaxSpeed(InterfaceSpeed @is)
		{
			this.maxSpeed = @is;
		}

		public virtual int getChannel()
		{
			return this.channel;
		}

		public virtual void setChannel(int i)
		{
			this.channel = i;
		}

		public virtual PortList getPortList()
		{
			return this.portList;
		}

		public virtual void setPortList(PortList pl)
		{
			this.portList = pl;
		}

		public virtual string getVendorName()
		{
			return this.vendorName;
		}

		public virtual void setVendorName(string str)
		{
			this.vendorName = str;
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

		public virtual string getFruType()
		{
			return this.fruType;
		}

		public virtual void setFruType(string str)
		{
			this.fruType = str;
		}

		public virtual long getManufacturerDate()
		{
			return this.manufacturerDate;
		}

		public virtual void setManufacturerDate(long l)
		{
			this.manufacturerDate = l;
		}

		public virtual byte[] getReserved1()
		{
			return this.reserved1;
		}

		public virtual void setReserved1(byte[] barr)
		{
			// The array is kept as given; xdrEncode always writes it as exactly 8 bytes.
			this.reserved1 = barr;
		}

		public virtual byte[] getReserved2()
		{
			return this.reserved2;
		}

		public virtual void setReserved2(byte[] barr)
		{
			this.reserved2 = barr;
		}

		public virtual RTRAttributes getRtrAttributes()
		{
			return this.rtrAttributes;
		}

		public virtual void setRtrAttributes(RTRAttributes rtra)
		{
			this.rtrAttributes = rtra;
		}

		// Lets a Minihub be passed where java.io.Serializable is expected by wrapping this
		// instance inside that type.
		public static implicit operator java.io.Serializable(Minihub m) 
		{
			return new java.io.Serializable() { 
				__n419d09ce27d40ccf8a2fb2a7 = m
			};
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// .NET serialization is handed to IKVM's Java serialization support, which writes the
			// object's state into info.
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[IKVM.Attributes.HideFromJava]
		protected Minihub(SerializationInfo info, StreamingContext context)
		{
			// Restores state from info through the same IKVM support; the no-argument constructor
			// does not run here, so the nested objects come only from what readObject restores.
			ikvm.@internal.Serialization.readObject(this, info);
		}

		[IKVM.Attributes.HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The explicit interface member forwards to the protected virtual method, so
			// subclasses can change serialization by overriding it.
			GetObjectData(info, context);
		}
	}
}
