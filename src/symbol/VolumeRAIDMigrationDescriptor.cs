/*
 * Carries a RAID-level change for a volume group: the group's reference and the new RAIDLevel,
 * each encoded by its own xdrEncode inside one length-prefixed XDR block. Decoding fills the
 * existing nested objects in place, reads each only while the block still has bytes and then skips
 * the rest. Both objects must therefore be non-null before either call.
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
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class VolumeRAIDMigrationDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private VolumeGroupRef volumeGroupRef;

		private RAIDLevel newRaidLevel;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeRAIDMigrationDescriptor()
		{
			// Both nested objects are created up front so xdrDecode has instances to decode into.
			volumeGroupRef = new VolumeGroupRef();
			newRaidLevel = new RAIDLevel();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeRAIDMigrationDescriptor(VolumeRAIDMigrationDescriptor vraidmd)
		{
			volumeGroupRef = new VolumeGroupRef();
			newRaidLevel = new RAIDLevel();
			// Replaces the objects built just above with copies of the source's references.
			volumeGroupRef = new VolumeGroupRef(vraidmd.volumeGroupRef);
			newRaidLevel = new RAIDLevel(vraidmd.newRaidLevel);
		}

		public virtual VolumeGroupRef getVolumeGroupRef()
		{
			return volumeGroupRef;
		}

		public virtual void setVolumeGroupRef(VolumeGroupRef vgr)
		{
			volumeGroupRef = vgr;
		}

		public virtual RAIDLevel getNewRaidLevel()
		{
			return newRaidLevel;
		}

		public virtual void setNewRaidLevel(RAIDLevel raidl)
		{
			newRaidLevel = raidl;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int i = xdros.prepareLength();
			volumeGroupRef.xdrEncode(xdros);
			// newRaidLevel follows the group reference, the same order xdrDecode reads them in.
			newRaidLevel.xdrEncode(xdros);
			xdros.setLength(i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// num marks the block's end: the decoded length plus the position just past the length
			// word.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				volumeGroupRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				newRaidLevel.xdrDecode(xdris);
			}
			// Passes over any bytes after newRaidLevel, leaving the stream at the start of
			// whatever follows the block.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(VolumeRAIDMigrationDescriptor val)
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
			// Forwards to the protected virtual method so a subclass can change how it is
			// serialized.
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected VolumeRAIDMigrationDescriptor(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
