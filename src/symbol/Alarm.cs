/*
 * Describes one alarm: a component reference, its physical location, its status, a manageable
 * flag, RTR attributes and a repair policy, each with a getter and setter. Encoding writes a
 * length-prefixed record with a fixed field order. Decoding reads the length, fills fields in that
 * same order while bytes remain, then skips to the record end. Both constructors create every
 * nested object, so encode and decode can call them directly.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using java.io;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile((string) null)]
	public class Alarm : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Every nested member must stay non-null, because xdrEncode and xdrDecode call each one
		// without a check.
		private ComponentRef alarmRef;
		private Location physicalLocation;
		private AlarmStatus status;
		private RTRAttributes rtrAttributes;
		private RepairPolicy repairPolicy;
		private bool isManageable;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Alarm()
		{
			alarmRef = new ComponentRef();
			physicalLocation = new Location();
			status = new AlarmStatus();
			rtrAttributes = new RTRAttributes();
			repairPolicy = new RepairPolicy();
		}

		public virtual ComponentRef getAlarmRef()
		{
			return alarmRef;
		}

		public virtual void setAlarmRef(ComponentRef cr)
		{
			alarmRef = cr;
		}

		public virtual Location getPhysicalLocation()
		{
			return physicalLocation;
		}

		public virtual void setPhysicalLocation(Location l)
		{
			physicalLocation = l;
		}

		public virtual AlarmStatus getStatus()
		{
			return status;
		}

		public virtual void setStatus(AlarmStatus @as)
		{
			status = @as;
		}

		public virtual bool getIsManageable()
		{
			return isManageable;
		}

		public virtual void setIsManageable(bool b)
		{
			int flag = b ? 1 : 0;
			isManageable = flag != 0;
		}

		public virtual RTRAttributes getRtrAttributes()
		{
			return rtrAttributes;
		}

		public virtual void setRtrAttributes(RTRAttributes rtra)
		{
			rtrAttributes = rtra;
		}

		public virtual RepairPolicy getRepairPolicy()
		{
			return repairPolicy;
		}

		public virtual void setRepairPolicy(RepairPolicy rp)
		{
			repairPolicy = rp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Reserves the length slot that setLength fills once the last field has been written.
			int lengthOffset = xdros.prepareLength();
			alarmRef.xdrEncode(xdros);
			physicalLocation.xdrEncode(xdros);
			status.xdrEncode(xdros);
			// The flag is written between status and rtrAttributes, not in declaration order, and
			// xdrDecode reads it at the same point.
			xdros.putBoolean(isManageable);
			rtrAttributes.xdrEncode(xdros);
			repairPolicy.xdrEncode(xdros);
			xdros.setLength(lengthOffset);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Absolute end of this record: the length prefix plus the position just after reading
			// it.
			int endPosition = xdris.getInt() + xdris.getPosition();
			// A member is decoded only while bytes remain, so members missing from a short record
			// keep whatever values the object already held.
			if (xdris.getPosition() < endPosition)
			{
				alarmRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				physicalLocation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				status.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				isManageable = xdris.getBoolean();
			}
			if (xdris.getPosition() < endPosition)
			{
				rtrAttributes.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				repairPolicy.xdrDecode(xdris);
			}
			// Moves past trailing fields this class does not know, so the enclosing stream stays
			// aligned; if nothing is left, the skip count is 0.
			xdris.skip(endPosition - xdris.getPosition());
		}

		// Nested objects are copied, except the repair policy, which is shared with the source, so
		// changing it through one alarm shows in the other.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Alarm(Alarm a)
		{
			alarmRef = new ComponentRef();
			physicalLocation = new Location();
			status = new AlarmStatus();
			rtrAttributes = new RTRAttributes();
			repairPolicy = new RepairPolicy();
			alarmRef = new ComponentRef(a.alarmRef);
			physicalLocation = new Location(a.physicalLocation);
			status = new AlarmStatus(a.status);
			isManageable = a.isManageable;
			rtrAttributes = new RTRAttributes(a.rtrAttributes);
			repairPolicy = a.repairPolicy;
		}

		// Wraps the alarm in the java.io.Serializable struct for code that expects that type.
		public static implicit operator java.io.Serializable(Alarm alarm)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = (object) alarm;
			return serializable;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject((object) this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Routes the interface call to the overridable protected method.
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected Alarm(SerializationInfo info, StreamingContext context)
		{
			// Deserialization counterpart of GetObjectData; it restores the fields through
			// readObject.
			ikvm.@internal.Serialization.readObject((object) this, info);
		}
	}
}
