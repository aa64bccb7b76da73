/*
 * Describes a named bundle of features: a name, an array of BundledFeature entries and a submodel
 * id string, exchanged over the RPC link as one length-framed XDR record. xdrEncode writes the
 * three fields in that order between prepareLength and setLength, so the record begins with the
 * body size that xdrDecode uses to find the record's end. Decoding reads each field only while
 * bytes remain. A short record leaves the later fields unchanged, and any bytes past the known
 * fields are skipped.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile("@(#)FeatureBundle.java"), ImplementsAttribute(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	public class FeatureBundle : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private string name;

		private BundledFeature[] bundledFeatures;

		private string bundleSubmodelId;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureBundle()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureBundle(FeatureBundle fb)
		{
			this.name = fb.name;
			this.bundledFeatures = fb.bundledFeatures;
			this.bundleSubmodelId = fb.bundleSubmodelId;
		}

		public virtual string getName()
		{
			return this.name;
		}

		public virtual void setName(string str)
		{
			this.name = str;
		}

		public virtual BundledFeature[] getBundledFeatures()
		{
			return this.bundledFeatures;
		}

		public virtual void setBundledFeatures(BundledFeature[] bfarr)
		{
			this.bundledFeatures = bfarr;
		}

		public virtual string getBundleSubmodelId()
		{
			return this.bundleSubmodelId;
		}

		public virtual void setBundleSubmodelId(string str)
		{
			this.bundleSubmodelId = str;
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int x = xdros.prepareLength();
			xdros.putString(this.name);
			// A null array is sent as count 0, so it decodes as an empty array rather than null;
			// every element of a non-null array must be non-null.
			int length = (this.bundledFeatures != null) ? this.bundledFeatures.Length : 0;
			xdros.putInt(length);
			int num = 0;
			while (num < length)
			{
				this.bundledFeatures[num].xdrEncode(xdros);
				num++;
			}
			xdros.putString(this.bundleSubmodelId);
			xdros.setLength(x);
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// End offset of this record: if the length word says 20 and the position after reading
			// it is 104, reading stops at 124.
			int xdrlength = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < xdrlength)
			{
				this.name = xdris.getString();
			}
			if (xdris.getPosition() < xdrlength)
			{
				int num = xdris.getInt();
				// Rejects a negative count, or one larger than the bytes left in the record (for
				// example 30 when only 16 remain), before any element is allocated.
				if (num < 0 || num > xdrlength - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("array length out of range: " + num);
				}
				List<BundledFeature> list = new List<BundledFeature>();
				int num2 = 0;
				while (num2 < num)
				{
					BundledFeature feature = new BundledFeature();
					feature.xdrDecode(xdris);
					list.Add(feature);
					num2++;
				}
				this.bundledFeatures = list.ToArray();
			}
			if (xdris.getPosition() < xdrlength)
			{
				this.bundleSubmodelId = xdris.getString();
			}
			// Moves past any bytes after the known fields so the next read starts at the following
			// record; the amount is zero when every field was consumed.
			xdris.skip(xdrlength - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(FeatureBundle o)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = o;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected FeatureBundle(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
