using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
namespace devmgr.versioned.symbol
{

	/// <summary>
	/// Mapping of a volume to a LUN on a host or a LUN mask, with its own mapping reference, an
	/// ssid and a permissions value.
	/// </summary>
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class LUNMapping : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private devmgr.versioned.symbol.LUNMappingRef lunMappingRef;
		private devmgr.versioned.symbol.AbstractVolRef volumeRef;
		private devmgr.versioned.symbol.LUNMappingType type;
		private devmgr.versioned.symbol.SYMbolRef mapRef;
		private int lun;
		private int ssid;
		private int perms;
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LUNMapping()
		{
			// Every reference field is created up front because xdrEncode calls each of them
			// without a null check.
			lunMappingRef = new devmgr.versioned.symbol.LUNMappingRef();
			volumeRef = new devmgr.versioned.symbol.AbstractVolRef();
			type = new devmgr.versioned.symbol.LUNMappingType();
			mapRef = new devmgr.versioned.symbol.SYMbolRef();
		}

		/**
		 * Copy constructor.
		 *
		 * @param lunm
		 *      the object to copy.
		 */
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LUNMapping(devmgr.versioned.symbol.LUNMapping lunm)
		{
			lunMappingRef = new devmgr.versioned.symbol.LUNMappingRef();
			volumeRef = new devmgr.versioned.symbol.AbstractVolRef();
			type = new devmgr.versioned.symbol.LUNMappingType();
			mapRef = new devmgr.versioned.symbol.SYMbolRef();
			// From this point the copy takes a copy of each of the source's reference objects. The
			// instances created just above are discarded.
			lunMappingRef = new devmgr.versioned.symbol.LUNMappingRef(lunm.lunMappingRef);
			lun = lunm.lun;
			ssid = lunm.ssid;
			perms = lunm.perms;
			volumeRef = new devmgr.versioned.symbol.AbstractVolRef(lunm.volumeRef);
			type = new devmgr.versioned.symbol.LUNMappingType(lunm.type);
			mapRef = new devmgr.versioned.symbol.SYMbolRef(lunm.mapRef);
		}
		/**
		 * The lun mapping Ref.  This value is ignored on create,
		 * but must be supplied on a call to update.
		 *
		 * @return
		 *      the reference.
		 */
		public virtual devmgr.versioned.symbol.LUNMappingRef getLunMappingRef()
		{
			return lunMappingRef;
		}

		/**
		 * The lun mapping Ref.  This value is ignored on create,
		 * but must be supplied on a call to update.
		 *
		 * @param lunmr
		 *      the new ref.
		 */
		public virtual void setLunMappingRef(devmgr.versioned.symbol.LUNMappingRef lunmr)
		{
			lunMappingRef = lunmr;
		}

		/**
		 * The LUN number to map the volume to.
		 *
		 * @return
		 *      the lun number.
		 */
		public virtual int getLun()
		{
			return lun;
		}

		/**
		 * The LUN number to map the volume to.
		 *
		 * @param i
		 *      the new lun number.
		 */
		public virtual void setLun(int i)
		{
			lun = i;
		}

		/**
		 * The ssid.
		 *
		 * @return
		 *      the id.
		 */
		public virtual int getSsid()
		{
			return ssid;
		}

		/**
		 * The ssid.
		 *
		 * @param i
		 *      the new ssid.
		 */
		public virtual void setSsid(int i)
		{
			ssid = i;
		}

		/**
		 * Permissions.
		 *
		 * @return
		 *      the permissions.
		 */
		public virtual int getPerms()
		{
			return perms;
		}

		/**
		 * Permissions.
		 *
		 * @param i
		 *      the new permissions.
		 */
		public virtual void setPerms(int i)
		{
			perms = i;
		}

		/**
		 * reference to the volume.
		 *
		 * @return
		 *      the refernce.
		 */
		public virtual devmgr.versioned.symbol.AbstractVolRef getVolumeRef()
		{
			return volumeRef;
		}

		/**
		 * reference to the volume.
		 *
		 * @param avr
		 *      the new refernce.
		 */
		public virtual void setVolumeRef(devmgr.versioned.symbol.AbstractVolRef avr)
		{
			volumeRef = avr;
		}

		/**
		 * The type of the host association.
		 *
		 * @return
		 *      the type.
		 */
		public virtual devmgr.versioned.symbol.LUNMappingType getType()
		{
			return type;
		}

		/**
		 * The type of the host association.
		 *
		 * @param lunmt
		 *      the new type.
		 */
		public virtual void setType(devmgr.versioned.symbol.LUNMappingType lunmt)
		{
			type = lunmt;
		}

		/**
		 * The ScsiHost to map to or lun mask.
		 *
		 * @return
		 *      the scsihost.
		 */
		public virtual devmgr.versioned.symbol.SYMbolRef getMapRef()
		{
			return mapRef;
		}

		/**
		 * The ScsiHost to map to or lun mask.
		 *
		 * @param symr
		 *      the new scsihost.
		 */
		public virtual void setMapRef(devmgr.versioned.symbol.SYMbolRef symr)
		{
			mapRef = symr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int here = xdros.prepareLength();
			// Wire order is mapping ref, lun, ssid, perms, volume ref, type, then map ref.
			// xdrDecode reads in the same order, and the two must change together.
			lunMappingRef.xdrEncode(xdros);
			xdros.putInt(lun);
			xdros.putInt(ssid);
			xdros.putInt(perms);
			volumeRef.xdrEncode(xdros);
			type.xdrEncode(xdros);
			mapRef.xdrEncode(xdros);
			xdros.setLength(here);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The end offset comes from the length prefix. Fields past that end keep their
			// existing values, so a short record leaves trailing members at their defaults.
			int limit = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < limit)
			{
				lunMappingRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < limit)
			{
				lun = xdris.getInt();
			}
			if (xdris.getPosition() < limit)
			{
				ssid = xdris.getInt();
			}
			if (xdris.getPosition() < limit)
			{
				perms = xdris.getInt();
			}
			if (xdris.getPosition() < limit)
			{
				volumeRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < limit)
			{
				type.xdrDecode(xdris);
			}
			if (xdris.getPosition() < limit)
			{
				mapRef.xdrDecode(xdris);
			}
			// Discards any bytes of this record that were not consumed above, keeping the stream
			// aligned for whatever follows.
			xdris.skip(limit - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected LUNMapping(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
