/*
 * Holds an elapsed collection time and an array of SasData entries, and encodes them as one
 * length-prefixed XDR record: the time, an element count, then each entry's own encoding. Decoding
 * reads the same layout but stops at the frame end, building the array from however many entries
 * fit. The default constructor leaves the array null, which encoding treats as an empty array.
 */
namespace devmgr.versioned.symbol
{
	[global::System.Serializable, global::IKVM.Attributes.ImplementsAttribute(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"}), global::IKVM.Attributes.SourceFileAttribute(null)]
	public class SasStatistics : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int collectionElapsedTime;

		// May be null; xdrEncode writes a count of 0 in that case, while decoding a count of 0
		// gives an empty array, not null.
		private SasData[] sasData;

		private const long serialVersionUID = 1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasStatistics() : base()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasStatistics(SasStatistics ss) : base()
		{
			unchecked
			{
				this.collectionElapsedTime = ss.collectionElapsedTime;
				// The array reference is shared, not copied, so changes to its elements show in
				// both objects.
				this.sasData = ss.sasData;
			}
		}

		public virtual int getCollectionElapsedTime()
		{
			return this.collectionElapsedTime;
		}

		public virtual void setCollectionElapsedTime(int i)
		{
			this.collectionElapsedTime = i;
		}

		public virtual SasData[] getSasData()
		{
			return this.sasData;
		}

		public virtual void setSasData(SasData[] sdarr)
		{
			this.sasData = sdarr;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			unchecked
			{
				int lengthstartPos = xdros.prepareLength();
				xdros.putInt(this.collectionElapsedTime);
				// A null array is written as count 0; a null element inside a non-null array makes
				// the loop below fail.
				int sasDataArraysLen = this.sasData != null ? this.sasData.Length : 0;
				xdros.putInt(sasDataArraysLen);
				{
					int sasDataArrayIdx = 0;
					for (; sasDataArrayIdx < sasDataArraysLen; sasDataArrayIdx++)
					{
						this.sasData[sasDataArrayIdx].xdrEncode(xdros);
					}
				}
				xdros.setLength(lengthstartPos);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			unchecked
			{
				int endPos = xdris.getInt() + xdris.getPosition();
				if (xdris.getPosition() < endPos)
				{
					this.collectionElapsedTime = xdris.getInt();
				}
				if (xdris.getPosition() < endPos)
				{
					// The count is only an upper bound: the loop also stops at endPos, so a count
					// of 3 with room for only two entries yields an array of length 2, and a zero
					// or negative count yields an empty array.
					int sasDataArraysLen = xdris.getInt();
					global::System.Collections.Generic.List<SasData> sasDataList = new global::System.Collections.Generic.List<SasData>();
					{
						int sasDataArrayIdx = 0;
						for (; sasDataArrayIdx < sasDataArraysLen && xdris.getPosition() < endPos; sasDataArrayIdx++)
						{
							SasData sasDataElement = new SasData();
							sasDataElement.xdrDecode(xdris);
							sasDataList.Add(sasDataElement);
						}
					}
					// Replaces any previous array; if the frame ended before this field, sasData
					// keeps its old value, which is null for a new instance.
					this.sasData = sasDataList.ToArray();
				}
				// Passes over any unread bytes left in the frame.
				xdris.skip(endPos - xdris.getPosition());
			}
		}

		public static implicit operator java.io.Serializable(SasStatistics obj)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Serialization of the fields, including the array, is handed to
			// ikvm.internal.Serialization.writeObject.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SasStatistics(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
