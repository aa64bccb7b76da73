/*
 * Carries one thermal sensor's data across the XDR-based RPC layer as a length-prefixed block.
 * xdrEncode writes a length slot, then the reference, status, location, two reserved blocks,
 * rtrAttributes and repairPolicy in that order, and backfills the length. xdrDecode reads the
 * fields back in the same order, stopping early if the block ends, and then skips any bytes it did
 * not read.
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
	public class ThermalSensor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ComponentRef thermalSensorRef;
		private ThermalSensorStatus status;
		private Location physicalLocation;
		private RTRAttributes rtrAttributes;
		private RepairPolicy repairPolicy;
		private byte[] reserved1;
		private byte[] reserved2;
		private const long serialVersionUID = 1L;

		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Records where the block length goes; setLength(num) writes the final size there
			// after all fields have been written.
			int num = xdros.prepareLength();
			this.thermalSensorRef.xdrEncode(xdros);
			this.status.xdrEncode(xdros);
			this.physicalLocation.xdrEncode(xdros);
			// Reserved data comes before rtrAttributes and repairPolicy on the wire, and xdrDecode
			// must read it at the same point.
			xdros.putFixedOpaque(this.reserved1, 8);
			xdros.putVariableOpaque(this.reserved2);
			this.rtrAttributes.xdrEncode(xdros);
			// repairPolicy is written last, so a block that ends before it leaves repairPolicy at
			// its existing value when decoded.
			this.repairPolicy.xdrEncode(xdros);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThermalSensor()
		{
			ThermalSensor _this = this;
			// Nested objects exist from construction so the encode and decode calls can reach
			// them; the reserved arrays start null.
			this.thermalSensorRef = new ComponentRef();
			this.status = new ThermalSensorStatus();
			this.physicalLocation = new Location();
			this.rtrAttributes = new RTRAttributes();
			this.repairPolicy = new RepairPolicy();
		}

		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The length word is read before getPosition is called, so num is the position after
			// that word plus its value, i.e. the absolute end of the block.
			int num = xdris.getInt() + xdris.getPosition();
			// Each check stops decoding once the block is used up; fields it never reaches keep
			// their current values.
			if (xdris.getPosition() < num)
			{
				this.thermalSensorRef.xdrDecode(xdris);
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
			if (xdris.getPosition() < num)
			{
				this.repairPolicy.xdrDecode(xdris);
			}
			// Moves past any unread trailing bytes of the block so the next read starts at the
			// following item.
			xdris.skip(num - xdris.getPosition());
		}

		// The fresh objects created first are immediately replaced. The copy gets its own copies
		// of the nested objects except repairPolicy, which it shares with ts along with the byte
		// arrays.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThermalSensor(ThermalSensor ts)
		{
			ThermalSensor _this = this;
			this.thermalSensorRef = new ComponentRef();
			this.status = new ThermalSensorStatus();
			this.physicalLocation = new Location();
			this.rtrAttributes = new RTRAttributes();
			this.repairPolicy = new RepairPolicy();
			this.thermalSensorRef = new ComponentRef(ts.thermalSensorRef);
			this.status = new ThermalSensorStatus(ts.status);
			this.physicalLocation = new Location(ts.physicalLocation);
			this.reserved1 = ts.reserved1;
			this.reserved2 = ts.reserved2;
			this.rtrAttributes = new RTRAttributes(ts.rtrAttributes);
			this.repairPolicy = ts.repairPolicy;
		}

		public virtual ComponentRef getThermalSensorRef()
		{
			return this.thermalSensorRef;
		}

		public virtual void setThermalSensorRef(ComponentRef cr)
		{
			this.thermalSensorRef = cr;
		}

		public virtual ThermalSensorStatus getStatus()
		{
			return this.status;
		}

		public virtual void setStatus(ThermalSensorStatus tss)
		{
			this.status = tss;
		}

		public virtual Location getPhysicalLocation()
		{
			return this.physicalLocation;
		}

		public virtual void setPhysicalLocation(Location l)
		{
			this.physicalLocation = l;
		}

		public virtual byte[] getReserved1()
		{
			return this.reserved1;
		}

		public virtual void setReserved1(byte[] barr)
		{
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

		public virtual RepairPolicy getRepairPolicy()
		{
			return this.repairPolicy;
		}

		// Stored by reference; because the copy constructor shares repairPolicy too, changes to it
		// appear in both the original and the copy.
		public virtual void setRepairPolicy(RepairPolicy rp)
		{
			this.repairPolicy = rp;
		}

		// Wraps this instance in java.io.Serializable so it can be used where that type is
		// expected.
		public static implicit operator java.io.Serializable(ThermalSensor t) 
		{
			return new java.io.Serializable() { 
				__n419d09ce27d40ccf8a2fb2a7 = t
			};
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Hands .NET serialization to IKVM's Java serialization support.
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[IKVM.Attributes.HideFromJava]
		protected ThermalSensor(SerializationInfo info, StreamingContext context)
		{
			// Restores state from info through IKVM; the no-argument constructor's nested objects
			// are not created on this path.
			ikvm.@internal.Serialization.readObject(this, info);
		}

		[IKVM.Attributes.HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
	}
}
