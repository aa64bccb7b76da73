/*
 * Holds one snapshot of a storage array's configuration: the array object, arrays of trays,
 * controllers, drives, volume groups, volumes, free extents, DVE volumes, I/O and network
 * interfaces and lock keys, several sub-bundles, and a generation number. Callers fill it through
 * the setters or by decoding a stream. xdrEncode writes every field in a fixed order inside a
 * length-prefixed block. xdrDecode reads the fields in the same order, stops taking fields once
 * the block's end is reached, and skips any bytes left over. The last members pass the object
 * through Java and .NET serialization by calling ikvm.internal.Serialization.
 */
using System;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	public class ObjectBundle : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Created by the constructors and decoded in place, so it must be non-null before
		// xdrEncode or xdrDecode runs, since both call into it without checking.
		private global::devmgr.versioned.symbol.StorageArray sa;
		// Every array field starts out null. xdrEncode writes a null array as count 0, and
		// xdrDecode replaces the whole array with a freshly built one.
		private global::devmgr.versioned.symbol.Tray[] tray;
		// Like sa and the other bundles, this member is decoded into the existing instance rather
		// than allocated during decoding, so it has to exist beforehand.
		private global::devmgr.versioned.symbol.ComponentBundle componentBundle;
		private global::devmgr.versioned.symbol.Controller[] controller;
		private global::devmgr.versioned.symbol.Drive[] drive;
		private global::devmgr.versioned.symbol.VolumeGroup[] volumeGroup;
		private global::devmgr.versioned.symbol.Volume[] volume;
		private global::devmgr.versioned.symbol.FreeExtent[] freeExtent;
		private global::devmgr.versioned.symbol.DVEVolume[] dveVol;
		private global::devmgr.versioned.symbol.StoragePoolBundle storagePoolBundle;
		private global::devmgr.versioned.symbol.HLVolumeBundle highLevelVolBundle;
		private global::devmgr.versioned.symbol.GhostVolBundle ghostVolBundle;
		private global::devmgr.versioned.symbol.ConsistencyGroupBundle consistencyGroupBundle;
		private global::devmgr.versioned.symbol.IoInterface[] ioInterface;
		private global::devmgr.versioned.symbol.NetworkInterface[] networkInterface;
		// The first value in the encoded block, written and read as a 64-bit long.
		private long configGeneration;
		private global::devmgr.versioned.symbol.LockKeyID[] lockKeyIDs;
		private const long serialVersionUID = 1L;
		// Allocates the six non-array members that encode and decode call into directly. The
		// arrays stay null, so a new bundle encodes them as empty.
		public ObjectBundle() : base()
		{
			this.sa = new global::devmgr.versioned.symbol.StorageArray();
			this.componentBundle = new global::devmgr.versioned.symbol.ComponentBundle();
			this.storagePoolBundle = new global::devmgr.versioned.symbol.StoragePoolBundle();
			this.highLevelVolBundle = new global::devmgr.versioned.symbol.HLVolumeBundle();
			this.ghostVolBundle = new global::devmgr.versioned.symbol.GhostVolBundle();
			this.consistencyGroupBundle = new global::devmgr.versioned.symbol.ConsistencyGroupBundle();
		}
		
		public virtual global::devmgr.versioned.symbol.HLVolumeBundle getHighLevelVolBundle()
		{
			return this.highLevelVolBundle;
		}
		
		// Returns the stored array itself, not a copy. It is null until it is set or decoded.
		public virtual global::devmgr.versioned.symbol.Volume[] getVolume()
		{
			return this.volume;
		}
		
		public virtual global::devmgr.versioned.symbol.Drive[] getDrive()
		{
			return this.drive;
		}
		
		public virtual global::devmgr.versioned.symbol.Controller[] getController()
		{
			return this.controller;
		}
		
		public virtual global::devmgr.versioned.symbol.ComponentBundle getComponentBundle()
		{
			return this.componentBundle;
		}
		
		// Copy constructor. The arrays and highLevelVolBundle are shared with ob, not cloned, so
		// changing an element through either object changes both. The fresh objects created
		// first are replaced at once by copies of ob's, made through their copy constructors.
		public ObjectBundle(global::devmgr.versioned.symbol.ObjectBundle ob) : base()
		{
			this.sa = new global::devmgr.versioned.symbol.StorageArray();
			this.componentBundle = new global::devmgr.versioned.symbol.ComponentBundle();
			this.storagePoolBundle = new global::devmgr.versioned.symbol.StoragePoolBundle();
			this.highLevelVolBundle = new global::devmgr.versioned.symbol.HLVolumeBundle();
			this.ghostVolBundle = new global::devmgr.versioned.symbol.GhostVolBundle();
			this.consistencyGroupBundle = new global::devmgr.versioned.symbol.ConsistencyGroupBundle();
			this.configGeneration = ob.configGeneration;
			this.sa = new global::devmgr.versioned.symbol.StorageArray(ob.sa);
			this.tray = ob.tray;
			this.componentBundle = new global::devmgr.versioned.symbol.ComponentBundle(ob.componentBundle);
			this.controller = ob.controller;
			this.drive = ob.drive;
			this.volumeGroup = ob.volumeGroup;
			this.volume = ob.volume;
			this.freeExtent = ob.freeExtent;
			this.dveVol = ob.dveVol;
			this.storagePoolBundle = new global::devmgr.versioned.symbol.StoragePoolBundle(ob.storagePoolBundle);
			this.highLevelVolBundle = ob.highLevelVolBundle;
			this.ghostVolBundle = new global::devmgr.versioned.symbol.GhostVolBundle(ob.ghostVolBundle);
			this.consistencyGroupBundle = new global::devmgr.versioned.symbol.ConsistencyGroupBundle(ob.consistencyGroupBundle);
			this.ioInterface = ob.ioInterface;
			this.networkInterface = ob.networkInterface;
			this.lockKeyIDs = ob.lockKeyIDs;
		}
		
		public virtual long getConfigGeneration()
		{
			return this.configGeneration;
		}
		
		public virtual void setConfigGeneration(long l)
		{
			this.configGeneration = l;
		}
		
		public virtual global::devmgr.versioned.symbol.StorageArray getSa()
		{
			return this.sa;
		}
		
		public virtual void setSa(global::devmgr.versioned.symbol.StorageArray sa)
		{
			this.sa = sa;
		}
		
		public virtual global::devmgr.versioned.symbol.Tray[] getTray()
		{
			return this.tray;
		}
		
		// Stores the caller's array as given, so later changes the caller makes to it show up here
		// and in any later encoding.
		public virtual void setTray(global::devmgr.versioned.symbol.Tray[] tarr)
		{
			this.tray = tarr;
		}
		
		// Both xdrEncode and xdrDecode call into this member without a null check, so passing null
		// breaks encoding and decoding until a real bundle is set.
		public virtual void setComponentBundle(global::devmgr.versioned.symbol.ComponentBundle cb)
		{
			this.componentBundle = cb;
		}
		
		public virtual void setController(global::devmgr.versioned.symbol.Controller[] carr)
		{
			this.controller = carr;
		}
		
		public virtual void setDrive(global::devmgr.versioned.symbol.Drive[] darr)
		{
			this.drive = darr;
		}
		
		public virtual global::devmgr.versioned.symbol.VolumeGroup[] getVolumeGroup()
		{
			return this.volumeGroup;
		}
		
		public virtual void setVolumeGroup(global::devmgr.versioned.symbol.VolumeGroup[] vgarr)
		{
			this.volumeGroup = vgarr;
		}
		
		public virtual void setVolume(global::devmgr.versioned.symbol.Volume[] varr)
		{
			this.volume = varr;
		}
		
		public virtual global::devmgr.versioned.symbol.FreeExtent[] getFreeExtent()
		{
			return this.freeExtent;
		}
		
		public virtual void setFreeExtent(global::devmgr.versioned.symbol.FreeExtent[] fearr)
		{
			this.freeExtent = fearr;
		}
		
		public virtual global::devmgr.versioned.symbol.DVEVolume[] getDveVol()
		{
			return this.dveVol;
		}
		
		public virtual void setDveVol(global::devmgr.versioned.symbol.DVEVolume[] dvevarr)
		{
			this.dveVol = dvevarr;
		}
		
		public virtual global::devmgr.versioned.symbol.StoragePoolBundle getStoragePoolBundle()
		{
			return this.storagePoolBundle;
		}
		
		public virtual void setStoragePoolBundle(global::devmgr.versioned.symbol.StoragePoolBundle spb)
		{
			this.storagePoolBundle = spb;
		}
		
		// The same null rule applies here. This member is also the one the copy constructor
		// shares, so decoding into a copy writes into the original's bundle too.
		public virtual void setHighLevelVolBundle(global::devmgr.versioned.symbol.HLVolumeBundle hlvb)
		{
			this.highLevelVolBundle = hlvb;
		}
		
		public virtual global::devmgr.versioned.symbol.GhostVolBundle getGhostVolBundle()
		{
			return this.ghostVolBundle;
		}
		
		public virtual void setGhostVolBundle(global::devmgr.versioned.symbol.GhostVolBundle gvb)
		{
			this.ghostVolBundle = gvb;
		}
		
		public virtual global::devmgr.versioned.symbol.ConsistencyGroupBundle getConsistencyGroupBundle()
		{
			return this.consistencyGroupBundle;
		}
		
		public virtual void setConsistencyGroupBundle(global::devmgr.versioned.symbol.ConsistencyGroupBundle cgb)
		{
			this.consistencyGroupBundle = cgb;
		}
		
		public virtual global::devmgr.versioned.symbol.IoInterface[] getIoInterface()
		{
			return this.ioInterface;
		}
		
		public virtual void setIoInterface(global::devmgr.versioned.symbol.IoInterface[] iiarr)
		{
			this.ioInterface = iiarr;
		}
		
		public virtual global::devmgr.versioned.symbol.NetworkInterface[] getNetworkInterface()
		{
			return this.networkInterface;
		}
		
		public virtual void setNetworkInterface(global::devmgr.versioned.symbol.NetworkInterface[] niarr)
		{
			this.networkInterface = niarr;
		}
		
		public virtual global::devmgr.versioned.symbol.LockKeyID[] getLockKeyIDs()
		{
			return this.lockKeyIDs;
		}
		
		public virtual void setLockKeyIDs(global::devmgr.versioned.symbol.LockKeyID[] lkidarr)
		{
			this.lockKeyIDs = lkidarr;
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The mark returned here goes back to setLength after the last field. The decoder
			// reads that leading int as the size of the block that follows.
			int lengthMark = xdros.prepareLength();
			// This order must match xdrDecode exactly, because the wire carries no field tags and
			// the decoder tells fields apart only by position.
			xdros.putLong(this.configGeneration);
			this.sa.xdrEncode(xdros);
			// A null array is sent as count 0. For example, with tray unset, putInt(0) is written
			// with no elements, and decoding then yields a Tray[0] rather than null.
			int count = (this.tray != null) ? this.tray.Length : 0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				// Each element must be non-null, since its own xdrEncode is called on it.
				this.tray[i].xdrEncode(xdros);
			}
			this.componentBundle.xdrEncode(xdros);
			count = ((this.controller != null) ? this.controller.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.controller[i].xdrEncode(xdros);
			}
			count = ((this.drive != null) ? this.drive.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.drive[i].xdrEncode(xdros);
			}
			count = ((this.volumeGroup != null) ? this.volumeGroup.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.volumeGroup[i].xdrEncode(xdros);
			}
			count = ((this.volume != null) ? this.volume.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.volume[i].xdrEncode(xdros);
			}
			count = ((this.freeExtent != null) ? this.freeExtent.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.freeExtent[i].xdrEncode(xdros);
			}
			count = ((this.dveVol != null) ? this.dveVol.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.dveVol[i].xdrEncode(xdros);
			}
			// The four bundles are written back to back with no count or presence flag. Each one
			// writes its own content.
			this.storagePoolBundle.xdrEncode(xdros);
			this.highLevelVolBundle.xdrEncode(xdros);
			this.ghostVolBundle.xdrEncode(xdros);
			this.consistencyGroupBundle.xdrEncode(xdros);
			count = ((this.ioInterface != null) ? this.ioInterface.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.ioInterface[i].xdrEncode(xdros);
			}
			count = ((this.networkInterface != null) ? this.networkInterface.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.networkInterface[i].xdrEncode(xdros);
			}
			count = ((this.lockKeyIDs != null) ? this.lockKeyIDs.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.lockKeyIDs[i].xdrEncode(xdros);
			}
			// Called only after every field is written, so the length it records covers the whole
			// block.
			xdros.setLength(lengthMark);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// end is an absolute position. For example, reading the length 40 from position 4
			// leaves the stream at 8, so end is 48.
			int end = xdris.getInt() + xdris.getPosition();
			// Every field is guarded by this check, so a shorter block from an older encoder still
			// decodes. Fields past the end keep whatever value they had before, such as the
			// constructor's defaults.
			if (xdris.getPosition() < end)
			{
				this.configGeneration = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				// Decodes into the instance already held rather than a new one.
				this.sa.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				// The count is read and range-checked before anything is allocated, so a corrupt
				// count cannot request a huge array.
				int count = checkCount(xdris, end, xdris.getInt());
				// The field gets a new array, and any array assigned earlier is left unchanged. A
				// copy made with the copy constructor keeps the old array.
				this.tray = new global::devmgr.versioned.symbol.Tray[count];
				for (int i = 0; i < count; i++)
				{
					this.tray[i] = new global::devmgr.versioned.symbol.Tray();
					this.tray[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				this.componentBundle.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris, end, xdris.getInt());
				this.controller = new global::devmgr.versioned.symbol.Controller[count];
				for (int i = 0; i < count; i++)
				{
					this.controller[i] = new global::devmgr.versioned.symbol.Controller();
					this.controller[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris, end, xdris.getInt());
				this.drive = new global::devmgr.versioned.symbol.Drive[count];
				for (int i = 0; i < count; i++)
				{
					this.drive[i] = new global::devmgr.versioned.symbol.Drive();
					this.drive[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris, end, xdris.getInt());
				this.volumeGroup = new global::devmgr.versioned.symbol.VolumeGroup[count];
				for (int i = 0; i < count; i++)
				{
					this.volumeGroup[i] = new global::devmgr.versioned.symbol.VolumeGroup();
					this.volumeGroup[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris, end, xdris.getInt());
				this.volume = new global::devmgr.versioned.symbol.Volume[count];
				for (int i = 0; i < count; i++)
				{
					this.volume[i] = new global::devmgr.versioned.symbol.Volume();
					this.volume[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris, end, xdris.getInt());
				this.freeExtent = new global::devmgr.versioned.symbol.FreeExtent[count];
				for (int i = 0; i < count; i++)
				{
					this.freeExtent[i] = new global::devmgr.versioned.symbol.FreeExtent();
					this.freeExtent[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris, end, xdris.getInt());
				this.dveVol = new global::devmgr.versioned.symbol.DVEVolume[count];
				for (int i = 0; i < count; i++)
				{
					this.dveVol[i] = new global::devmgr.versioned.symbol.DVEVolume();
					this.dveVol[i].xdrDecode(xdris);
				}
			}
			// The bundles are decoded in the same order as they are encoded, each into its
			// existing instance.
			if (xdris.getPosition() < end)
			{
				this.storagePoolBundle.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				// Because the copy constructor shares this object, decoding here also changes
				// every other bundle that holds the same HLVolumeBundle.
				this.highLevelVolBundle.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.ghostVolBundle.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.consistencyGroupBundle.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris, end, xdris.getInt());
				this.ioInterface = new global::devmgr.versioned.symbol.IoInterface[count];
				for (int i = 0; i < count; i++)
				{
					this.ioInterface[i] = new global::devmgr.versioned.symbol.IoInterface();
					this.ioInterface[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris, end, xdris.getInt());
				this.networkInterface = new global::devmgr.versioned.symbol.NetworkInterface[count];
				for (int i = 0; i < count; i++)
				{
					this.networkInterface[i] = new global::devmgr.versioned.symbol.NetworkInterface();
					this.networkInterface[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris, end, xdris.getInt());
				this.lockKeyIDs = new global::devmgr.versioned.symbol.LockKeyID[count];
				for (int i = 0; i < count; i++)
				{
					this.lockKeyIDs[i] = new global::devmgr.versioned.symbol.LockKeyID();
					this.lockKeyIDs[i].xdrDecode(xdris);
				}
			}
			// Moves past any bytes in the block not consumed above, such as fields added by a
			// newer encoder. For example, with end 48 and position 44, it skips 4.
			xdris.skip(end - xdris.getPosition());
		}
		
		// Rejects a negative count or one larger than the bytes left before end. This bound
		// assumes every element takes at least one position unit. For example, with end 48 and the
		// position at 20 after the count is read, 28 passes and 29 throws
		// IllegalArgumentException.
		private static int checkCount(global::devmgr.versioned.jrpc.XDRInputStream xdris, int end, int count)
		{
			// getPosition is taken after the count itself was read, because the count is read as a
			// call argument before this body runs.
			if (count < 0 || count > end - xdris.getPosition())
			{
				throw new global::java.lang.IllegalArgumentException("array count out of range: " + count);
			}
			return count;
		}
		
		// Lets an ObjectBundle be used where the Serializable value type is expected, by storing
		// this reference inside a new wrapper value.
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.ObjectBundle _this)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _this;
			return result;
		}
		
		// Hands the whole object to ikvm.internal.Serialization.writeObject instead of adding
		// fields to info one by one.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// Forwards the interface call to the protected virtual method, so a subclass that
		// overrides it changes what the serializer sees.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		// The deserializing counterpart of GetObjectData. Unlike the public constructors it
		// allocates nothing itself, and field values come from what readObject restores.
		[global::IKVM.Attributes.HideFromJava]
		protected ObjectBundle(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
