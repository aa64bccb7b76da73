/*
 * Carries a volume reference and a reconPriority value as one length-prefixed XDR block. xdrEncode
 * writes the two fields in order, and xdrDecode reads them in that order, each only while the
 * block still has data. It then skips what remains, so unknown trailing fields are passed over.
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
	public class VolumeParamsUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private AbstractVolRef volumeRef;

		private int reconPriority;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeParamsUpdateDescriptor()
		{
			volumeRef = new AbstractVolRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeParamsUpdateDescriptor(VolumeParamsUpdateDescriptor vpud)
		{
			volumeRef = new AbstractVolRef();
			// The volume reference is copied, not shared with the source.
			volumeRef = new AbstractVolRef(vpud.volumeRef);
			reconPriority = vpud.reconPriority;
		}

		public virtual AbstractVolRef getVolumeRef()
		{
			return volumeRef;
		}

		public virtual void setVolumeRef(AbstractVolRef avr)
		{
			volumeRef = avr;
		}

		public virtual int getReconPriority()
		{
			return reconPriority;
		}

		public virtual void setReconPriority(int i)
		{
			reconPriority = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int i = xdros.prepareLength();
			// Field order here must match xdrDecode: the volume reference first, then
			// reconPriority as an XDR integer.
			volumeRef.xdrEncode(xdros);
			xdros.putInt(reconPriority);
			xdros.setLength(i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// num is the block's end: the length plus the position just after the length word, so
			// a length of 20 read with the position then at 52 gives 72.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				volumeRef.xdrDecode(xdris);
			}
			// If the block ends after the volume reference, reconPriority keeps its current value,
			// which is 0 for a newly constructed object.
			if (xdris.getPosition() < num)
			{
				reconPriority = xdris.getInt();
			}
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(VolumeParamsUpdateDescriptor val)
		{
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = val;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Standard .NET serialization hands the object to the IKVM helper instead of writing
			// fields itself.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected VolumeParamsUpdateDescriptor(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
