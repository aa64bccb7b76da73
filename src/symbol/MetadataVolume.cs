/*
 * Describes a metadata volume: its own reference and type, the volume it is associated with, a
 * preferred controller, permissions, an offline flag and four reserved bytes. xdrEncode writes
 * these seven fields in order inside a length frame. xdrDecode reads them back in that same order,
 * reading each one only while the frame has bytes left, and then skips the rest. The nested
 * objects are created by the constructors and decoded in place, so they must not be null when
 * encoding or decoding. The copy constructor duplicates the nested objects but shares the reserved
 * bytes.
 */
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class MetadataVolume : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private MetadataVolRef metadataVolRef;

		private MetadataVolType metadataVolType;

		private AbstractVolRef associatedVolume;

		private ControllerRef preferredManager;

		private VolumePerms perms;

		private bool offline;

		// Written and read as a fixed 4-byte opaque; the array is stored and returned by
		// reference.
		private byte[] reserved1;

		private const long serialVersionUID = 1L;

		public virtual AbstractVolRef getAssociatedVolume()
		{
			return this.associatedVolume;
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength and setLength bracket the fields so the record carries the byte count
			// that xdrDecode reads first.
			int num = xdros.prepareLength();
			this.metadataVolRef.xdrEncode(xdros);
			this.metadataVolType.xdrEncode(xdros);
			this.associatedVolume.xdrEncode(xdros);
			this.preferredManager.xdrEncode(xdros);
			this.perms.xdrEncode(xdros);
			xdros.putBoolean(this.offline);
			// Always written at a fixed size of 4, matching getFixedOpaque(4) in xdrDecode.
			xdros.putFixedOpaque(this.reserved1, 4);
			xdros.setLength(num);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetadataVolume()
		{
			this.metadataVolRef = new MetadataVolRef();
			this.metadataVolType = new MetadataVolType();
			this.associatedVolume = new AbstractVolRef();
			this.preferredManager = new ControllerRef();
			this.perms = new VolumePerms();
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The length word is read before the position is taken, so the end is counted from
			// just past it.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.metadataVolRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.metadataVolType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.associatedVolume.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.preferredManager.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.perms.xdrDecode(xdris);
			}
			// If a record ends right after perms, offline and reserved1 are not read and keep
			// their existing values, which are false and null on a fresh object.
			if (xdris.getPosition() < num)
			{
				this.offline = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				this.reserved1 = xdris.getFixedOpaque(4);
			}
			// Skips over any bytes left in the frame, such as fields appended after reserved1.
			xdris.skip(num - xdris.getPosition());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetadataVolume(MetadataVolume mv)
		{
			this.metadataVolRef = new MetadataVolRef();
			this.metadataVolType = new MetadataVolType();
			this.associatedVolume = new AbstractVolRef();
			this.preferredManager = new ControllerRef();
			this.perms = new VolumePerms();
			// These assignments replace the objects built just above with copies of the source's
			// references and perms; only the reserved1 array is shared with the source.
			this.metadataVolRef = new MetadataVolRef(mv.metadataVolRef);
			this.metadataVolType = new MetadataVolType(mv.metadataVolType);
			this.associatedVolume = new AbstractVolRef(mv.associatedVolume);
			this.preferredManager = new ControllerRef(mv.preferredManager);
			this.perms = new VolumePerms(mv.perms);
			this.offline = mv.offline;
			this.reserved1 = mv.reserved1;
		}

		public virtual MetadataVolRef getMetadataVolRef()
		{
			return this.metadataVolRef;
		}

		public virtual void setMetadataVolRef(MetadataVolRef mvr)
		{
			this.metadataVolRef = mvr;
		}

		public virtual MetadataVolType getMetadataVolType()
		{
			return this.metadataVolType;
		}

		public virtual void setMetadataVolType(MetadataVolType mvt)
		{
			this.metadataVolType = mvt;
		}

		public virtual void setAssociatedVolume(AbstractVolRef avr)
		{
			this.associatedVolume = avr;
		}

		public virtual ControllerRef getPreferredManager()
		{
			return this.preferredManager;
		}

		public virtual void setPreferredManager(ControllerRef cr)
		{
			this.preferredManager = cr;
		}

		public virtual VolumePerms getPerms()
		{
			return this.perms;
		}

		public virtual void setPerms(VolumePerms vp)
		{
			this.perms = vp;
		}

		public virtual bool getOffline()
		{
			return this.offline;
		}

		public virtual void setOffline(bool b)
		{
			// Stores b unchanged: true maps to 1 and back to true, and false maps to 0 and back to
			// false.
			int num = (!b) ? 0 : 1;
			this.offline = (num != 0);
		}

		public virtual byte[] getReserved1()
		{
			return this.reserved1;
		}

		public virtual void setReserved1(byte[] barr)
		{
			this.reserved1 = barr;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			// Serialization goes through the ikvm helper; the explicit interface method below
			// forwards here.
			ikvm.@internal.Serialization.writeObject((object)(this), A_1);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected MetadataVolume(System.Runtime.Serialization.SerializationInfo A_1, System.Runtime.Serialization.StreamingContext A_2)
		{
			ikvm.@internal.Serialization.readObject((object)(this), A_1);
		}
	}
}
