/*
 * Describes a degraded path as a channel number and an array of drive references, encoded as a
 * length-framed XDR record. The array goes out as a count followed by each drive's own encoding.
 * On decode, the count is checked against the bytes left in the record before any array is built.
 * The copy constructor takes the same array reference as the source.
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
	public class DegradedPath : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private int channel;

		private DriveRef[] drives;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DegradedPath()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DegradedPath(DegradedPath dp)
		{
			this.channel = dp.channel;
			// The copy shares the source's array, so replacing an element through one object is
			// seen through the other.
			this.drives = dp.drives;
		}

		public virtual int getChannel()
		{
			return this.channel;
		}

		public virtual void setChannel(int i)
		{
			this.channel = i;
		}

		public virtual DriveRef[] getDrives()
		{
			return this.drives;
		}

		public virtual void setDrives(DriveRef[] drarr)
		{
			this.drives = drarr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int number = xdros.prepareLength();
			xdros.putInt(this.channel);
			// A null array is written as a count of 0, so it decodes as an empty array, not null.
			int num = (this.drives == null) ? 0 : this.drives.Length;
			xdros.putInt(num);
			for (int i = 0; i < num; i++)
			{
				this.drives[i].xdrEncode(xdros);
			}
			xdros.setLength(number);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// End offset of the record: the body length plus the position after reading that
			// length.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.channel = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// Rejects a negative count or one larger than the bytes left before the end
				// offset: with 8 bytes remaining, a count of 9 throws, so no array that large is
				// allocated.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("invalid drive count: ").append(num2).toString());
				}
				this.drives = new DriveRef[num2];
				for (int i = 0; i < num2; i++)
				{
					// Each slot gets a new DriveRef before decoding into it, since a new array
					// holds only nulls.
					this.drives[i] = new DriveRef();
					this.drives[i].xdrDecode(xdris);
				}
			}
			// Skips any trailing bytes so the stream ends at this record's end offset.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[HideFromJava]
		protected DegradedPath(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
	}
}
