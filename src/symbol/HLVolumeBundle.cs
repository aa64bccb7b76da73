using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// The high-level volumes of the object bundle: its snapshot and metadata volumes;
	/// length-prefixed, each list a count then its records.
	/// </summary>
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class HLVolumeBundle : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private SnapshotVolume[] snapshotVol;

		private MetadataVolume[] metadataVol;

		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public HLVolumeBundle()
		{
		}

		public virtual SnapshotVolume[] getSnapshotVol()
		{
			return this.snapshotVol;
		}

		public virtual void setSnapshotVol(SnapshotVolume[] value)
		{
			this.snapshotVol = value;
		}

		public virtual MetadataVolume[] getMetadataVol()
		{
			return this.metadataVol;
		}

		public virtual void setMetadataVol(MetadataVolume[] value)
		{
			this.metadataVol = value;
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			// A null array goes out as count zero.
			int snapshotVolCount = (this.snapshotVol == null) ? 0 : this.snapshotVol.Length;
			xdros.putInt(snapshotVolCount);
			for (int i = 0; i < snapshotVolCount; i++)
			{
				this.snapshotVol[i].xdrEncode(xdros);
			}
			// A null array goes out as count zero.
			int metadataVolCount = (this.metadataVol == null) ? 0 : this.metadataVol.Length;
			xdros.putInt(metadataVolCount);
			for (int i = 0; i < metadataVolCount; i++)
			{
				this.metadataVol[i].xdrEncode(xdros);
			}
			xdros.setLength(num);
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Each field is read only while the length prefix has bytes left, so a shorter record
			// from an older encoder leaves the rest at their defaults.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int count = xdris.getInt();
				// Each element takes at least one byte, which bounds the array allocated below.
				if (count < 0 || count > num - xdris.getPosition())
				{
					throw new OverflowException("SnapshotVolume count out of range: " + count);
				}
				this.snapshotVol = new SnapshotVolume[count];
				for (int i = 0; i < count; i++)
				{
					this.snapshotVol[i] = new SnapshotVolume();
					this.snapshotVol[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int count = xdris.getInt();
				// Each element takes at least one byte, which bounds the array allocated below.
				if (count < 0 || count > num - xdris.getPosition())
				{
					throw new OverflowException("MetadataVolume count out of range: " + count);
				}
				this.metadataVol = new MetadataVolume[count];
				for (int i = 0; i < count; i++)
				{
					this.metadataVol[i] = new MetadataVolume();
					this.metadataVol[i].xdrDecode(xdris);
				}
			}
			// Skips fields appended by a newer encoder, so the stream lands on the next record.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.writeObject((object)(this), A_1);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected HLVolumeBundle(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.readObject((object)(this), A_1);
		}

		public static implicit operator java.io.Serializable(HLVolumeBundle value)
		{
			return java.io.Serializable.Cast(value);
		}
	}
}
