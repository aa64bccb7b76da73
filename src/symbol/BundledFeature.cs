/*
 * Pairs a FeatureId with an array of FeatureAttribute values and sends them as a length-prefixed
 * XDR record: the id, then an element count, then each attribute in order. Decoding reads the id
 * into the existing FeatureId and checks the count against the bytes left in the record before
 * allocating. It then builds a new array of freshly decoded attributes. A null array is encoded as
 * a count of zero.
 */
using System;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable()]
	public class BundledFeature : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public static implicit operator java.io.Serializable(BundledFeature a)
		{
			java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BundledFeature()
		{
			featureId = new FeatureId();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BundledFeature(BundledFeature bf)
		{
			featureId = new FeatureId();
			// The FeatureId is copied, but the attribute array is the source's own, so both
			// objects see changes to its elements.
			featureId = new FeatureId(bf.featureId);
			featureAttribute = bf.featureAttribute;
		}
		
		public virtual FeatureId getFeatureId()
		{
			return featureId;
		}
		
		public virtual void  setFeatureId(FeatureId fi)
		{
			featureId = fi;
		}
		
		/// <summary>
		/// Returns the live array, which is null until set or decoded.
		/// </summary>
		public virtual FeatureAttribute[] getFeatureAttribute()
		{
			return featureAttribute;
		}
		
		public virtual void  setFeatureAttribute(FeatureAttribute[] faarr)
		{
			featureAttribute = faarr;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int lengthPosition = xdros.prepareLength();
			featureId.xdrEncode(xdros);
			// A null array counts as empty, so a count of 0 is written and the loop encodes
			// nothing; xdrDecode then builds an empty, non-null array.
			int fl = featureAttribute != null?featureAttribute.Length:0;
			xdros.putInt(fl);
			
			int i = 0;
			while (true)
			{
				if (i >= fl)
				{
					break;
				}
				// Each element must be non-null here. Elements are written in array order, which
				// is the order xdrDecode fills them in.
				featureAttribute[i].xdrEncode(xdros);
				i++;
			}
			xdros.setLength(lengthPosition);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			int lengthPosition = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < lengthPosition)
			{
				featureId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < lengthPosition)
			{
				// The count is read only when bytes remain after the id; otherwise
				// featureAttribute keeps its current value.
				int fl = xdris.getInt();
				// Rejects a negative count, and any count above the bytes left in the record,
				// before allocating. With the end at 100 and the stream at 60, a count of 50
				// throws, since only 40 bytes remain.
				if (fl < 0 || fl > lengthPosition - xdris.getPosition())
				{
					throw new System.OverflowException("Invalid feature attribute count: " + fl);
				}
				featureAttribute = new FeatureAttribute[fl];
				
				int i = 0;
				while (true)
				{
					if (i >= fl)
					{
						break;
					}
					// A new FeatureAttribute is made for each slot because the new array starts
					// filled with nulls.
					featureAttribute[i] = new FeatureAttribute();
					featureAttribute[i].xdrDecode(xdris);
					i++;
				}
			}
			// Skips any unread tail of the record so the stream stays aligned with the next item.
			xdris.skip(lengthPosition - xdris.getPosition());
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		[IKVM.Attributes.HideFromJava]
		protected BundledFeature(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private FeatureId featureId;
		private FeatureAttribute[] featureAttribute;
		private const long serialVersionUID = 1L;
	}
}
