using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
namespace devmgr.versioned.symbol
{

	/// <summary>
	/// Request data for changing an existing mapping, holding the mapping reference, a new lun and
	/// a map reference.
	/// </summary>
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class LUNMappingUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private devmgr.versioned.symbol.LUNMappingRef lunMappingRef;
		private devmgr.versioned.symbol.SYMbolRef mapRef;
		private int lun;
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LUNMappingUpdateDescriptor()
		{
			// Both references are created up front because xdrEncode calls them without a null
			// check.
			lunMappingRef = new devmgr.versioned.symbol.LUNMappingRef();
			mapRef = new devmgr.versioned.symbol.SYMbolRef();
		}

		/**
		 * Copy constructor.
		 *
		 * @param lunmud
		 *      the object to copy.
		 */
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LUNMappingUpdateDescriptor(devmgr.versioned.symbol.LUNMappingUpdateDescriptor lunmud)
		{
			lunMappingRef = new devmgr.versioned.symbol.LUNMappingRef();
			mapRef = new devmgr.versioned.symbol.SYMbolRef();
			// The mapping and map reference objects are copied through their own copy constructors,
			// and lun is copied by value.
			lunMappingRef = new devmgr.versioned.symbol.LUNMappingRef(lunmud.lunMappingRef);
			lun = lunmud.lun;
			mapRef = new devmgr.versioned.symbol.SYMbolRef(lunmud.mapRef);
		}

		/**
		 * The lun mapping Ref.
		 *
		 * @return
		 *      the reference.
		 */
		public virtual devmgr.versioned.symbol.LUNMappingRef getLunMappingRef()
		{
			return lunMappingRef;
		}

		/**
		 * The lun mapping Ref.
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
			// Wire order is mapping ref, lun, then map ref. The decoder reads in this order, and
			// the prefixed length lets a reader skip fields it does not know.
			int here = xdros.prepareLength();
			lunMappingRef.xdrEncode(xdros);
			xdros.putInt(lun);
			mapRef.xdrEncode(xdros);
			xdros.setLength(here);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Only fields that fit before this end offset are read. A record that carries just the
			// mapping ref leaves lun and mapRef unchanged.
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
				mapRef.xdrDecode(xdris);
			}
			// Moves the stream to the end of this record, even if unread fields remain in it.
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
		protected LUNMappingUpdateDescriptor(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
