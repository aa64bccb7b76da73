/*
 * Holds an iSCSI target node name and a 16-bit portal group tag, and moves them in and out of XDR
 * streams as one length-framed record. The encoder writes the name and then the tag between
 * prepareLength and setLength. The decoder reads a leading int as the byte count of the fields
 * after it, reads each field only while the position is below that bound, then skips to the bound.
 * A shorter record leaves the later fields unchanged, and extra trailing bytes are passed over.
 * .NET serialization is routed through the IKVM serialization helpers.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
namespace devmgr.versioned.symbol
{

	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class IscsiTargetPortId : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private devmgr.versioned.symbol.IscsiName targetNodeName;
		private short targetPortalGroupTag;
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiTargetPortId()
		{
			// xdrDecode decodes into the existing IscsiName in place, so an empty one is created
			// here first.
			targetNodeName = new devmgr.versioned.symbol.IscsiName();
		}

		/**
		 * Copy constructor.
		 *
		 * @param itpi
		 *      the object to copy..
		 */
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiTargetPortId(devmgr.versioned.symbol.IscsiTargetPortId itpi)
		{
			targetNodeName = new devmgr.versioned.symbol.IscsiName();
			// The copy gets its own IscsiName, made from the source's by its copy constructor.
			targetNodeName = new devmgr.versioned.symbol.IscsiName(itpi.targetNodeName);
			targetPortalGroupTag = itpi.targetPortalGroupTag;
		}

		/**
		 * The target node name.
		 *
		 * @return
		 *      the name.
		 */
		public virtual IscsiName getTargetNodeName()
		{
			return targetNodeName;
		}

		/**
		 * The target node name.
		 *
		 * @param in
		 *      the new name.
		 */
		public virtual void setTargetNodeName(IscsiName @in)
		{
			// The name is stored by reference, and both xdrEncode and xdrDecode call into it.
			targetNodeName = @in;
		}

		/**
		 * The target portal group tag.
		 *
		 * @return
		 *      the tag.
		 */
		public virtual short getTargetPortalGroupTag()
		{
			return targetPortalGroupTag;
		}

		/**
		 * The target portal group tag.
		 *
		 * @param s
		 *      the new tag.
		 */
		public virtual void setTargetPortalGroupTag(short s)
		{
			int ss = s;
			targetPortalGroupTag = (short)ss;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The position from prepareLength is passed to setLength after the fields, so the
			// fields sit inside the length frame that xdrDecode reads.
			int here = xdros.prepareLength();
			targetNodeName.xdrEncode(xdros);
			xdros.putShort(targetPortalGroupTag);
			xdros.setLength(here);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Example: a length of 6 read when the position then stands at 100 gives a limit of
			// 106.
			int limit = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < limit)
			{
				targetNodeName.xdrDecode(xdris);
			}
			if (xdris.getPosition() < limit)
			{
				targetPortalGroupTag = xdris.getShort();
			}
			// Moves to the limit, passing over any bytes not consumed by the fields above.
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
		protected IscsiTargetPortId(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
    }
}
