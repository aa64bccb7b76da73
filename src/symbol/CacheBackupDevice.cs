/*
 * Describes one cache backup device as seven nested XDR objects plus two ints, the controller slot
 * and the capacity, and moves it over RPC as a length-prefixed XDR structure. The default
 * constructor fills every nested field with an empty object. xdrEncode needs those objects because
 * it calls each one's encoder, and xdrDecode needs them because it decodes into them in place.
 * Both methods walk the fields in one fixed order. Decoding stops at the length the sender
 * declared, so shorter or longer bodies still parse. The Serializable members hand .NET
 * serialization to the IKVM runtime helpers.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class CacheBackupDevice : object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ComponentRef backupDeviceRef;
		private ControllerRef parentController;
		private CacheBackupDeviceType backupDeviceType;
		private CacheBackupDeviceStatus backupDeviceStatus;
		private CacheBackupDeviceVpd backupDeviceVpd;
		private RepairPolicy repairPolicy;
		private Location physicalLocation;
		private int backupDeviceControllerSlot;
		private int backupDeviceCapacity;
		private const long serialVersionUID = 1L;
		/// <summary>
		/// Any field a short message leaves out keeps the empty object or zero set here, because
		/// xdrDecode only overwrites what it actually reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDevice()
		{

			backupDeviceRef = new ComponentRef();
			parentController = new ControllerRef();
			backupDeviceType = new CacheBackupDeviceType();
			backupDeviceStatus = new CacheBackupDeviceStatus();
			backupDeviceVpd = new CacheBackupDeviceVpd();
			repairPolicy = new RepairPolicy();
			physicalLocation = new Location();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDevice(CacheBackupDevice cbd)
		{

			// These placeholders are replaced at once by the assignments below, so the fields
			// end up holding copies of the source's objects; only the repair policy is the
			// source's own.
			backupDeviceRef = new ComponentRef();
			parentController = new ControllerRef();
			backupDeviceType = new CacheBackupDeviceType();
			backupDeviceStatus = new CacheBackupDeviceStatus();
			backupDeviceVpd = new CacheBackupDeviceVpd();
			repairPolicy = new RepairPolicy();
			physicalLocation = new Location();
			// The ref, type, status, VPD and location objects are copied through their own copy
			// constructors. Only the policy object is shared with the source, and a setter on it
			// shows through both.
			backupDeviceRef = new ComponentRef(cbd.backupDeviceRef);
			backupDeviceControllerSlot = cbd.backupDeviceControllerSlot;
			parentController = new ControllerRef(cbd.parentController);
			backupDeviceType = new CacheBackupDeviceType(cbd.backupDeviceType);
			backupDeviceStatus = new CacheBackupDeviceStatus(cbd.backupDeviceStatus);
			backupDeviceVpd = new CacheBackupDeviceVpd(cbd.backupDeviceVpd);
			backupDeviceCapacity = cbd.backupDeviceCapacity;
			repairPolicy = cbd.repairPolicy;
			physicalLocation = new Location(cbd.physicalLocation);
		}

		/// <summary>
		/// Getters like this return the held object itself, not a copy, so changes made through it
		/// show in this device and in its next encoding.
		/// </summary>
		public virtual ComponentRef getBackupDeviceRef()
		{
			return backupDeviceRef;
		}

		/// <summary>
		/// Setters store the given reference without copying it. xdrEncode calls straight into each
		/// object field, so none may be null when encoding.
		/// </summary>
		public virtual void setBackupDeviceRef(ComponentRef cr)
		{
			backupDeviceRef = cr;
		}

		public virtual int getBackupDeviceControllerSlot()
		{
			return backupDeviceControllerSlot;
		}

		public virtual void setBackupDeviceControllerSlot(int i)
		{
			backupDeviceControllerSlot = i;
		}

		public virtual ControllerRef getParentController()
		{
			return parentController;
		}

		public virtual void setParentController(ControllerRef cr)
		{
			parentController = cr;
		}

		public virtual CacheBackupDeviceType getBackupDeviceType()
		{
			return backupDeviceType;
		}

		public virtual void setBackupDeviceType(CacheBackupDeviceType cbdt)
		{
			backupDeviceType = cbdt;
		}

		public virtual CacheBackupDeviceStatus getBackupDeviceStatus()
		{
			return backupDeviceStatus;
		}

		public virtual void setBackupDeviceStatus(CacheBackupDeviceStatus cbds)
		{
			backupDeviceStatus = cbds;
		}

		public virtual CacheBackupDeviceVpd getBackupDeviceVpd()
		{
			return backupDeviceVpd;
		}

		public virtual void setBackupDeviceVpd(CacheBackupDeviceVpd cbdv)
		{
			backupDeviceVpd = cbdv;
		}

		public virtual int getBackupDeviceCapacity()
		{
			return backupDeviceCapacity;
		}

		public virtual void setBackupDeviceCapacity(int i)
		{
			backupDeviceCapacity = i;
		}

		public virtual RepairPolicy getRepairPolicy()
		{
			return repairPolicy;
		}

		public virtual void setRepairPolicy(RepairPolicy rp)
		{
			repairPolicy = rp;
		}

		public virtual Location getPhysicalLocation()
		{
			return physicalLocation;
		}

		public virtual void setPhysicalLocation(Location l)
		{
			physicalLocation = l;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The mark from prepareLength goes back to setLength once every field is written. The
			// writes in between fix the wire order that xdrDecode reads back: ref, slot,
			// controller, type, status, VPD, capacity, policy, location.
			int num = xdros.prepareLength();
			backupDeviceRef.xdrEncode(xdros);
			xdros.putInt(backupDeviceControllerSlot);
			parentController.xdrEncode(xdros);
			backupDeviceType.xdrEncode(xdros);
			backupDeviceStatus.xdrEncode(xdros);
			backupDeviceVpd.xdrEncode(xdros);
			xdros.putInt(backupDeviceCapacity);
			repairPolicy.xdrEncode(xdros);
			physicalLocation.xdrEncode(xdros);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// num is the stream position where this body ends: the leading int is the body length,
			// counted from just after that int. Each field is read only while the position is
			// short of num, so a body that stops early leaves the later fields as they were.
			int num = xdris.getInt() + xdris.getPosition();

			if (xdris.getPosition() < num)
			{
				backupDeviceRef.xdrDecode(xdris);
			}

			if (xdris.getPosition() < num)
			{
				backupDeviceControllerSlot = xdris.getInt();
			}

			if (xdris.getPosition() < num)
			{
				parentController.xdrDecode(xdris);
			}

			if (xdris.getPosition() < num)
			{
				backupDeviceType.xdrDecode(xdris);
			}

			if (xdris.getPosition() < num)
			{
				backupDeviceStatus.xdrDecode(xdris);
			}

			if (xdris.getPosition() < num)
			{
				backupDeviceVpd.xdrDecode(xdris);
			}

			if (xdris.getPosition() < num)
			{
				backupDeviceCapacity = xdris.getInt();
			}

			if (xdris.getPosition() < num)
			{
				repairPolicy.xdrDecode(xdris);
			}

			if (xdris.getPosition() < num)
			{
				physicalLocation.xdrDecode(xdris);
			}

			// Skips whatever the sender wrote after the last known field so the stream lands
			// exactly at num; when every field was read, this skips zero bytes.
			xdris.skip(num - xdris.getPosition());
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The explicit interface member forwards to the protected virtual one, so a subclass
			// can override how it is serialized.
			GetObjectData(info, context);
		}

		[IKVM.Attributes.HideFromJava]
		protected CacheBackupDevice(SerializationInfo ctorSerializationInfo, StreamingContext ctorStreamingContext)
		{
			// Unlike the default constructor, this one does not create empty nested objects; the
			// fields hold only what readObject restores.
			ikvm.@internal.Serialization.readObject(this, ctorSerializationInfo);
		}
	}
}
