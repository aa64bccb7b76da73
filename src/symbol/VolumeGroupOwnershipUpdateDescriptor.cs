using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class VolumeGroupOwnershipUpdateDescriptor : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private VolumeGroupRef volumeGroupRef;

		private ControllerRef manager;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			volumeGroupRef.xdrEncode(xdros);
			// Field order is volume group then manager, and xdrDecode reads them in the same
			// order.
			manager.xdrEncode(xdros);
			xdros.setLength(lengthMark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// If the length word is 0, end equals the position, and both references keep whatever
			// values they held before the call.
			if (xdris.getPosition() < end)
			{
				volumeGroupRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				manager.xdrDecode(xdris);
			}
			// Brings the stream to end, passing over any bytes after the two references.
			xdris.skip(end - xdris.getPosition());
		}

		public virtual VolumeGroupRef getVolumeGroupRef()
		{
			return volumeGroupRef;
		}

		public virtual void setVolumeGroupRef(VolumeGroupRef vgr)
		{
			volumeGroupRef = vgr;
		}

		public virtual ControllerRef getManager()
		{
			return manager;
		}

		public virtual void setManager(ControllerRef cr)
		{
			manager = cr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeGroupOwnershipUpdateDescriptor()
			: base()
		{
			// Non-null defaults are required because xdrEncode and xdrDecode call into both
			// objects without null checks.
			volumeGroupRef = new VolumeGroupRef();
			manager = new ControllerRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeGroupOwnershipUpdateDescriptor(VolumeGroupOwnershipUpdateDescriptor vgoud)
			: base()
		{
			volumeGroupRef = new VolumeGroupRef();
			manager = new ControllerRef();
			// Copy gets copies of both of the source's ref objects instead of the new ones created
			// just above.
			volumeGroupRef = new VolumeGroupRef(vgoud.volumeGroupRef);
			manager = new ControllerRef(vgoud.manager);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected VolumeGroupOwnershipUpdateDescriptor(SerializationInfo info, StreamingContext context)
			: base()
		{
			Serialization.readObject(this, info);
		}
	}
}
