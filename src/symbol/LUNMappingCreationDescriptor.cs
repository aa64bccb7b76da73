using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
namespace devmgr.versioned.symbol
{

	/// <summary>
	/// Request data for creating a mapping. It has no mapping reference and no ssid, unlike
	/// LUNMapping.
	/// </summary>
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class LUNMappingCreationDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private devmgr.versioned.symbol.AbstractVolRef volumeRef;
		private devmgr.versioned.symbol.SYMbolRef mapRef;
		private int lun;
		private int perms;
		private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LUNMappingCreationDescriptor()
        {
            // Both references are created up front because xdrEncode calls them without a null
            // check.
            volumeRef = new devmgr.versioned.symbol.AbstractVolRef();
            mapRef = new devmgr.versioned.symbol.SYMbolRef();
        }


        /**
         * Copy Constructor.
         *
         * @param lunmcd
         *      the object to copy.
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LUNMappingCreationDescriptor(devmgr.versioned.symbol.LUNMappingCreationDescriptor lunmcd)
		{
			volumeRef = new devmgr.versioned.symbol.AbstractVolRef();
			mapRef = new devmgr.versioned.symbol.SYMbolRef();
			// lun and perms are copied by value, and volumeRef and mapRef are copied through their
			// own copy constructors.
			lun = lunmcd.lun;
			perms = lunmcd.perms;
			volumeRef = new devmgr.versioned.symbol.AbstractVolRef(lunmcd.volumeRef);
			mapRef = new devmgr.versioned.symbol.SYMbolRef(lunmcd.mapRef);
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
            // Field order here is lun, perms, volume ref, map ref. This differs from LUNMapping,
            // where the mapping ref comes first and ssid sits between lun and perms.
            int here = xdros.prepareLength();
            xdros.putInt(lun);
            xdros.putInt(perms);
            volumeRef.xdrEncode(xdros);
            mapRef.xdrEncode(xdros);
            xdros.setLength(here);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Fields are read only while the position is before the record end taken from the
            // length prefix. Fields that are not present keep their current values.
            int limit = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < limit)
            {
                lun = xdris.getInt();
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
                mapRef.xdrDecode(xdris);
            }
            // Consumes whatever remains of this record so the stream lines up on the next one.
            xdris.skip(limit - xdris.getPosition());
        }

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info,StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0,StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected LUNMappingCreationDescriptor(SerializationInfo info,StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
