/*
 * Holds six int link-error counters and sends them as one length-framed XDR block. Encoding
 * reserves a length slot, writes the six fields in a fixed order, and then fills in the length.
 * Decoding reads each field only while the block still has bytes, so a shorter block leaves the
 * later fields unchanged and a longer one has its extra bytes skipped. The field order in
 * xdrEncode and xdrDecode must stay the same.
 */
using System;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class RLSCount : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// These six fields are written and read in their declaration order, and that order is the
		// wire layout.
		private int linkFailureCount;
		private int lossOfSyncCount;
		private int lossOfSignalCount;
		private int primSeqProtocolErr;
		private int invalidXmitWord;
		private int invalidCRCCount;
		private const long serialVersionUID = 1L;
		
		public RLSCount()
		{
		}
		
		// Copies all six counters. A counter added to the class has to be added here as well as to
		// both XDR methods.
		public RLSCount(RLSCount rlsc)
		{
			linkFailureCount = rlsc.linkFailureCount;
			lossOfSyncCount = rlsc.lossOfSyncCount;
			lossOfSignalCount = rlsc.lossOfSignalCount;
			primSeqProtocolErr = rlsc.primSeqProtocolErr;
			invalidXmitWord = rlsc.invalidXmitWord;
			invalidCRCCount = rlsc.invalidCRCCount;
		}
		
		public virtual int getLinkFailureCount()
		{
			return linkFailureCount;
		}
		
		public virtual void setLinkFailureCount(int i)
		{
			linkFailureCount = i;
		}
		
		public virtual int getLossOfSyncCount()
		{
			return lossOfSyncCount;
		}
		
		public virtual void setLossOfSyncCount(int i)
		{
			lossOfSyncCount = i;
		}
		
		public virtual int getLossOfSignalCount()
		{
			return lossOfSignalCount;
		}
		
		public virtual void setLossOfSignalCount(int i)
		{
			lossOfSignalCount = i;
		}
		
		public virtual int getPrimSeqProtocolErr()
		{
			return primSeqProtocolErr;
		}
		
		public virtual void setPrimSeqProtocolErr(int i)
		{
			primSeqProtocolErr = i;
		}
		
		public virtual int getInvalidXmitWord()
		{
			return invalidXmitWord;
		}
		
		public virtual void setInvalidXmitWord(int i)
		{
			invalidXmitWord = i;
		}
		
		public virtual int getInvalidCRCCount()
		{
			return invalidCRCCount;
		}
		
		public virtual void setInvalidCRCCount(int i)
		{
			invalidCRCCount = i;
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength returns a value that setLength uses at the end to fill in the block's
			// length once all six ints are written.
			int totalLength = xdros.prepareLength();
			xdros.putInt(linkFailureCount);
			xdros.putInt(lossOfSyncCount);
			xdros.putInt(lossOfSignalCount);
			xdros.putInt(primSeqProtocolErr);
			xdros.putInt(invalidXmitWord);
			xdros.putInt(invalidCRCCount);
			xdros.setLength(totalLength);
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Converts the length prefix into an absolute end position. For example, a prefix of
			// 24 read when the position becomes 40 gives 64, which is room for six XDR ints.
			int totalLength = (xdris.getInt() + xdris.getPosition());
			if (xdris.getPosition() < totalLength)
			{
				// Each read is guarded, so a block holding fewer counters still decodes. With a
				// prefix of 8, only linkFailureCount and lossOfSyncCount are read, and the other
				// four keep their prior values.
				linkFailureCount = xdris.getInt();
			}
			if (xdris.getPosition() < totalLength)
			{
				lossOfSyncCount = xdris.getInt();
			}
			if (xdris.getPosition() < totalLength)
			{
				lossOfSignalCount = xdris.getInt();
			}
			if (xdris.getPosition() < totalLength)
			{
				primSeqProtocolErr = xdris.getInt();
			}
			if (xdris.getPosition() < totalLength)
			{
				invalidXmitWord = xdris.getInt();
			}
			if (xdris.getPosition() < totalLength)
			{
				invalidCRCCount = xdris.getInt();
			}
			// Skips any bytes past the sixth counter so that the next decode starts at the block's
			// end.
			xdris.skip(totalLength - xdris.getPosition());
		}
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		[HideFromJava]
		protected RLSCount(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(RLSCount count)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = count;
			return result;
		}
	}
}
