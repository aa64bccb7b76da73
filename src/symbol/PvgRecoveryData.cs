/*
 * Pairs a DriveRef with a VolumeGroupRef as one recovery record and carries it over XDR and .NET
 * serialization. Encoding writes drive then volumeGroup inside a length-prefixed record. Decoding
 * reads each one only while the record still has bytes, then skips whatever is left. Both
 * references are created in the constructors, so decoding fills existing objects.
 */
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class PvgRecoveryData : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private	DriveRef	drive;
		private	VolumeGroupRef	volumeGroup;
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PvgRecoveryData()
		{
			drive = new DriveRef();
			volumeGroup = new VolumeGroupRef();
		}
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The reserved length slot is filled by setLength after both references are written,
			// and it bounds how far xdrDecode reads.
			int lengthPosition = xdros.prepareLength();
			drive.xdrEncode(xdros);
			volumeGroup.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// end marks where this record stops in the stream. Nested decoders must not read past
			// it.
			int end = xdris.getInt() + xdris.getPosition();
			// If the record is empty, drive and volumeGroup keep whatever values they held before
			// the call.
			if (xdris.getPosition() < end)
			{
				drive.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				volumeGroup.xdrDecode(xdris);
			}
			// Discards bytes past volumeGroup so the next value starts at the right position.
			xdris.skip(end - xdris.getPosition());
		}
		// The new references are replaced at once by copies of prd's drive and volumeGroup.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PvgRecoveryData(PvgRecoveryData prd)
		{
			drive = new DriveRef();
			volumeGroup = new VolumeGroupRef();
			drive = new DriveRef(prd.drive);
			volumeGroup = new VolumeGroupRef(prd.volumeGroup);
		}
		// Returns the live reference, not a copy.
		public virtual DriveRef getDrive()
		{
			return drive;
		}
		public virtual void setDrive(DriveRef dr)
		{
			drive = dr;
		}
		public virtual VolumeGroupRef getVolumeGroup()
		{
			return volumeGroup;
		}
		public virtual void setVolumeGroup(VolumeGroupRef vgr)
		{
			volumeGroup = vgr;
		}
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_0, StreamingContext A_1)
		{
			Serialization.writeObject(this, A_0);
		}
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		[HideFromJava]
		protected PvgRecoveryData(SerializationInfo A_0, StreamingContext A_1)
		{
			Serialization.readObject(this, A_0);
		}
	}
}
