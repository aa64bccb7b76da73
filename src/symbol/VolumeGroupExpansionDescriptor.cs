/*
 * Carries a request to add drives to a volume group: a volume-group reference and an array of
 * drive references, written to and read from an XDR stream as a length-prefixed block. The array
 * goes out as a count followed by each element. xdrDecode rebuilds it with a fresh DriveRef per
 * element, reads only while the block has data and skips any remainder.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class VolumeGroupExpansionDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private VolumeGroupRef volumeGroupRef;

		private DriveRef[] driveRef;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeGroupExpansionDescriptor()
		{
			volumeGroupRef = new VolumeGroupRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeGroupExpansionDescriptor(VolumeGroupExpansionDescriptor vged)
		{
			volumeGroupRef = new VolumeGroupRef();
			// The copy clones the source's reference but shares its drive array, so later changes
			// to the array's contents show through in both.
			volumeGroupRef = new VolumeGroupRef(vged.volumeGroupRef);
			driveRef = vged.driveRef;
		}

		public virtual VolumeGroupRef getVolumeGroupRef()
		{
			return volumeGroupRef;
		}

		public virtual void setVolumeGroupRef(VolumeGroupRef vgr)
		{
			volumeGroupRef = vgr;
		}

		public virtual DriveRef[] getDriveRef()
		{
			return driveRef;
		}

		public virtual void setDriveRef(DriveRef[] drarr)
		{
			driveRef = drarr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int i = xdros.prepareLength();
			volumeGroupRef.xdrEncode(xdros);
			// A null array is written as count 0, so after a round trip it comes back as an empty
			// array rather than null.
			int num = ((driveRef == null) ? 0 : driveRef.Length);
			xdros.putInt(num);
			int num2 = 0;
			while (num2 < num)
			{
				driveRef[num2].xdrEncode(xdros);
				num2++;
			}
			xdros.setLength(i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				volumeGroupRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// Rejects a negative count and any count larger than the bytes left in the block,
				// which caps the array allocation below by the block's remaining size; for
				// example, 5 bytes left and a count of 9 throws.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new System.IO.InvalidDataException("Drive reference count exceeds descriptor length");
				}
				driveRef = new DriveRef[num2];
				int num3 = 0;
				while (num3 < num2)
				{
					// Each slot gets a new DriveRef before decoding, because the array was just
					// allocated with every slot null.
					driveRef[num3] = new DriveRef();
					driveRef[num3].xdrDecode(xdris);
					num3++;
				}
			}
			xdris.skip(num - xdris.getPosition());
		}

		// Wraps this object in the java.io.Serializable struct for code that expects that Java
		// interface type.
		public static implicit operator java.io.Serializable(VolumeGroupExpansionDescriptor val)
		{
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = val;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected VolumeGroupExpansionDescriptor(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
