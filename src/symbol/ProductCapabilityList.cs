/*
 * Holds an array of ProductCapability and encodes it as a length-framed XDR block. The block is a
 * byte-length slot reserved by prepareLength and filled in by setLength, then an element count,
 * then each element's own int. Decoding turns the length prefix into an end position, bounds the
 * count by the bytes left, and skips whatever remains. The copy constructor and the accessors
 * share the array reference instead of copying it.
 */
using System;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class ProductCapabilityList : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// May be null. Encoding treats null as an empty list, while decoding a non-empty block
		// always leaves a new non-null array.
		private ProductCapability[] productCapabilities;
		private const long serialVersionUID = 1L;
		
		public ProductCapabilityList()
		{
		}
		
		public ProductCapabilityList(ProductCapabilityList pcl)
		{
			// Shares the same array instance, so a change to an element or slot is seen through
			// both lists.
			productCapabilities = pcl.productCapabilities;
		}
		
		public virtual ProductCapability[] getProductCapabilities()
		{
			return productCapabilities;
		}
		
		public virtual void setProductCapabilities(ProductCapability[] pcarr)
		{
			productCapabilities = pcarr;
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int totalLength = xdros.prepareLength();
			int dataLength;
			// A null array and a zero-length array produce the same bytes on the wire: a count of
			// 0.
			dataLength = (productCapabilities != null?productCapabilities.Length:0);
			xdros.putInt(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				// A null entry inside the array throws here, after the count has already been
				// written.
				productCapabilities[i].xdrEncode(xdros);
			}
			xdros.setLength(totalLength);
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Converts the relative length prefix into an absolute end position. For example, a
			// prefix of 12 read when the position becomes 104 gives an end of 116.
			int totalLength = (xdris.getInt() + xdris.getPosition());
			// A zero-length block skips this branch, so any existing array is left in place rather
			// than cleared.
			if (xdris.getPosition() < totalLength)
			{
				int dataLength = xdris.getInt();
				// The count is compared with the bytes left rather than with whole elements. With
				// 8 bytes remaining, a count of 9 throws, while a count of 3 passes and fails
				// later only if the reads run short.
				if (dataLength < 0 || dataLength > totalLength - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("invalid array length: " + dataLength);
				}
				productCapabilities = new ProductCapability[dataLength];
				for (int i = 0; i < dataLength; i++)
				{
					productCapabilities[i] = new ProductCapability();
					productCapabilities[i].xdrDecode(xdris);
				}
			}
			// Moves the stream to the block's end even when the block holds more bytes than this
			// type reads.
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
		protected ProductCapabilityList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(ProductCapabilityList list)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = list;
			return result;
		}
	}
}
