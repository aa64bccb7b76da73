/*
 * Places one chunk as a tag, a chunk number and a controller reference, written in that order as a
 * length-framed XDR record. The tag writes its bare int with no frame of its own, so only this
 * record's length bounds it. Decoding follows the same order and checks before each field that the
 * record has not ended. A record holding only the tag and chunk number leaves the controller
 * reference as it was.
 */
namespace devmgr.versioned.symbol
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using devmgr.versioned.jrpc;
	using ikvm.@internal;
	using IKVM.Attributes;
	using java.io;
	using Serializable = java.io.Serializable;
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class DdcExtent : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private DdcTag ddcTag;

		private ControllerRef controllerRef;

		private int chunkNumber;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DdcExtent()
		{
			this.ddcTag = new DdcTag();
			this.controllerRef = new ControllerRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DdcExtent(DdcExtent de)
		{
			this.ddcTag = new DdcTag();
			this.controllerRef = new ControllerRef();
			// Tag and controller objects are copied from the source.
			this.ddcTag = new DdcTag(de.ddcTag);
			this.chunkNumber = de.chunkNumber;
			this.controllerRef = new ControllerRef(de.controllerRef);
		}

		public virtual DdcTag getDdcTag()
		{
			return this.ddcTag;
		}

		public virtual void setDdcTag(DdcTag dt)
		{
			this.ddcTag = dt;
		}

		public virtual int getChunkNumber()
		{
			return this.chunkNumber;
		}

		public virtual void setChunkNumber(int i)
		{
			this.chunkNumber = i;
		}

		public virtual ControllerRef getControllerRef()
		{
			return this.controllerRef;
		}

		public virtual void setControllerRef(ControllerRef cr)
		{
			this.controllerRef = cr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Order of writes, tag then chunk number then controller, must match xdrDecode, since
			// the fields carry no names on the wire.
			int number = xdros.prepareLength();
			this.ddcTag.xdrEncode(xdros);
			xdros.putInt(this.chunkNumber);
			this.controllerRef.xdrEncode(xdros);
			xdros.setLength(number);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// End offset of the record: the body length plus the position after the length has
			// been read.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.ddcTag.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				// chunkNumber keeps its prior value, 0 on a new object, if the record ends right
				// after the tag.
				this.chunkNumber = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.controllerRef.xdrDecode(xdris);
			}
			// Passes over any trailing bytes after the three fields so the stream ends at the
			// record's end offset.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[HideFromJava]
		protected DdcExtent(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
	}
}
