/*
 * Holds an array of mirror proxy references and moves it over XDR as one length-framed record
 * holding a count and then each element. xdrEncode reserves a length slot, writes the count and
 * the elements, then fills the slot. xdrDecode uses that length to find where the record ends. It
 * reads the count and elements only if bytes remain, then skips to the end, so both methods must
 * keep the same field order.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	}), SourceFile(null)]
	[Serializable]
	public class MirrorVolumeList : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public MirrorVolumeList()
		{
		}

		// Shares the source's array rather than copying it, so element changes show in both
		// objects.
		public MirrorVolumeList(MirrorVolumeList mvl)
		{
			this.mirrorVolume = mvl.mirrorVolume;
		}

		public virtual MirrorProxyRef[] getMirrorVolume()
		{
			return this.mirrorVolume;
		}

		public virtual void setMirrorVolume(MirrorProxyRef[] mprarr)
		{
			this.mirrorVolume = mprarr;
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			// A null array goes out as count zero, so decoding it yields an empty array rather
			// than null.
			int num2 = (this.mirrorVolume == null) ? 0 : this.mirrorVolume.Length;
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.mirrorVolume[i].xdrEncode(xdros);
			}
			xdros.setLength(num);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// num is the absolute end of the record. For example, a length of 20 read so the
			// position is then 4 gives an end of 24.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// Rejects a negative count, or one larger than the bytes left in the record,
				// before the array is allocated.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("mirror volume count out of range");
				}
				this.mirrorVolume = new MirrorProxyRef[num2];
				for (int i = 0; i < num2; i++)
				{
					this.mirrorVolume[i] = new MirrorProxyRef();
					this.mirrorVolume[i].xdrDecode(xdris);
				}
			}
			// Moving to the recorded end keeps the stream positioned for the next field even when
			// the record holds more than this class reads.
			xdris.skip(num - xdris.getPosition());
		}

		// .NET serialization is handed to the IKVM Serialization helper and paired with the
		// protected constructor below, which calls readObject.
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.writeObject(this, A_1);
		}
		
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		
		[HideFromJava]
		protected MirrorVolumeList(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.readObject(this, A_1);
		}

		private MirrorProxyRef[] mirrorVolume;

		private const long serialVersionUID = 1L;
	}
}
