/*
 * Holds one hot spare record (a drive reference, an in-use flag and a list of volume group
 * references) and moves it to and from an XDR stream as a length-prefixed frame. xdrEncode writes
 * the three fields in a fixed order. xdrDecode reads them in that same order but stops at the
 * frame end, so a shorter record leaves its later fields unchanged and any extra bytes are
 * skipped. .NET serialization is routed through writeObject and readObject helpers.
 */
namespace devmgr.versioned.symbol
{
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class HotSpareCoverage : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public HotSpareCoverage()
		{
			// Both objects start non-null so that xdrDecode can decode into them in place.
			driveRef = new global::devmgr.versioned.symbol.DriveRef();
			volumeGroupRefList = new global::devmgr.versioned.symbol.VolumeGroupRefList();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public HotSpareCoverage(global::devmgr.versioned.symbol.HotSpareCoverage hsc)
		{
			driveRef = new global::devmgr.versioned.symbol.DriveRef();
			volumeGroupRefList = new global::devmgr.versioned.symbol.VolumeGroupRefList();
			// The copy gets its own copies of the source's driveRef and volumeGroupRefList
			// objects, made through their copy constructors.
			this.driveRef = new global::devmgr.versioned.symbol.DriveRef(hsc.driveRef);
			this.inUse = hsc.inUse;
			this.volumeGroupRefList = new global::devmgr.versioned.symbol.VolumeGroupRefList(hsc.volumeGroupRefList);
		}

		public virtual global::devmgr.versioned.symbol.DriveRef getDriveRef()
		{
			return driveRef;
		}

		// Stores the given reference itself, so later changes made through dr show up here; a null
		// value makes xdrEncode throw when it dereferences driveRef.
		public virtual void setDriveRef(global::devmgr.versioned.symbol.DriveRef dr)
		{
			this.driveRef = dr;
		}

		public virtual bool getInUse()
		{
			return inUse;
		}

		public virtual void setInUse(bool b)
		{
			int @inUse = b ? 1 : 0;
			this.inUse = @inUse != 0;
		}

		public virtual global::devmgr.versioned.symbol.VolumeGroupRefList getVolumeGroupRefList()
		{
			return volumeGroupRefList;
		}

		public virtual void setVolumeGroupRefList(global::devmgr.versioned.symbol.VolumeGroupRefList vgrl)
		{
			this.volumeGroupRefList = vgrl;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// setLength(start) runs only after all three fields are written, so it can record the
			// size of the whole frame.
			int start = xdros.prepareLength();
			driveRef.xdrEncode(xdros);
			xdros.putBoolean(inUse);
			volumeGroupRefList.xdrEncode(xdros);
			xdros.setLength(start);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The prefix is turned into an absolute end position: a prefix of 12 read when the
			// position is 40 gives a length of 52.
			int length = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain in the frame, so a record that ends early
			// keeps the current values of its later fields.
			if (xdris.getPosition() < length)
			{
				driveRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < length)
			{
				inUse = xdris.getBoolean();
			}
			if (xdris.getPosition() < length)
			{
				volumeGroupRefList.xdrDecode(xdris);
			}
			// With the position at 48 and a length of 52, this skips 4 bytes, leaving the stream
			// at the start of whatever follows the frame.
			xdris.skip(length - xdris.getPosition());
		}

		public static implicit operator global::java.io.Serializable(HotSpareCoverage value)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		// Fields are not pre-created here; readObject fills them from the serialized data.
		[global::IKVM.Attributes.HideFromJava]
		protected HotSpareCoverage(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		private const long serialVersionUID = 1L;

		private global::devmgr.versioned.symbol.DriveRef driveRef;

		private global::devmgr.versioned.symbol.VolumeGroupRefList volumeGroupRefList;

		private bool inUse;
	}
}
