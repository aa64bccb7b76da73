/*
 * Carries a new segment size for one volume, as a volume reference plus an integer, in a
 * length-prefixed XDR block. The copy constructor gives an independent volume reference. xdrDecode
 * fills fields in the order xdrEncode writes them, stopping at the block's end and skipping any
 * remainder.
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
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class VolumeSegmentSizingDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private AbstractVolRef volumeRef;

		private int newSegmentSize;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeSegmentSizingDescriptor()
		{
			volumeRef = new AbstractVolRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeSegmentSizingDescriptor(VolumeSegmentSizingDescriptor vssd)
		{
			volumeRef = new AbstractVolRef();
			// The volume reference is copied from the source, not shared.
			volumeRef = new AbstractVolRef(vssd.volumeRef);
			newSegmentSize = vssd.newSegmentSize;
		}

		public virtual AbstractVolRef getVolumeRef()
		{
			return volumeRef;
		}

		public virtual void setVolumeRef(AbstractVolRef avr)
		{
			volumeRef = avr;
		}

		public virtual int getNewSegmentSize()
		{
			return newSegmentSize;
		}

		public virtual void setNewSegmentSize(int i)
		{
			newSegmentSize = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int i = xdros.prepareLength();
			volumeRef.xdrEncode(xdros);
			// newSegmentSize is written as a single XDR integer after the volume reference, and
			// setLength then closes the block opened by prepareLength.
			xdros.putInt(newSegmentSize);
			xdros.setLength(i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The end offset is computed after the length word is consumed, so a length of 12 read
			// with the position then at 40 marks 52 as the end.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				volumeRef.xdrDecode(xdris);
			}
			// If the block holds only the volume reference, newSegmentSize keeps its prior value.
			if (xdris.getPosition() < num)
			{
				newSegmentSize = xdris.getInt();
			}
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(VolumeSegmentSizingDescriptor val)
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
		protected VolumeSegmentSizingDescriptor(SerializationInfo info, StreamingContext context)
		{
			// Restores state through the IKVM helper when .NET deserializes this type.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
