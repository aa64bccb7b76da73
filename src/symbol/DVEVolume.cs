/*
 * Describes an increase for one volume as a volume reference plus a 64-bit amount, sent as a
 * length-framed XDR record. The copy constructor copies the reference through its own copy
 * constructor and the amount by value. The setters keep the object they are handed. On decode,
 * each field is read only while the record has bytes left, and any unread tail is skipped.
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
	public class DVEVolume : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private VolumeRef volume;

		private long amountOfIncrease;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DVEVolume()
		{
			this.volume = new VolumeRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DVEVolume(DVEVolume dvev)
		{
			this.volume = new VolumeRef();
			// The volume reference is copied through its own copy constructor, not shared.
			this.volume = new VolumeRef(dvev.volume);
			this.amountOfIncrease = dvev.amountOfIncrease;
		}

		public virtual VolumeRef getVolume()
		{
			return this.volume;
		}

		public virtual void setVolume(VolumeRef vr)
		{
			this.volume = vr;
		}

		public virtual long getAmountOfIncrease()
		{
			return this.amountOfIncrease;
		}

		public virtual void setAmountOfIncrease(long l)
		{
			this.amountOfIncrease = l;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int number = xdros.prepareLength();
			this.volume.xdrEncode(xdros);
			// Written with putLong so the full 64-bit amount goes out; xdrDecode reads it back
			// with getLong.
			xdros.putLong(this.amountOfIncrease);
			xdros.setLength(number);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// End offset: body length plus the position after the length int has been read.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.volume.xdrDecode(xdris);
			}
			// If the record ends right after the volume reference, amountOfIncrease keeps its
			// value from before the call, 0 on a new object.
			if (xdris.getPosition() < num)
			{
				this.amountOfIncrease = xdris.getLong();
			}
			// Skips unread trailing bytes so the stream finishes at the record's end offset.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[HideFromJava]
		protected DVEVolume(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
	}
}
