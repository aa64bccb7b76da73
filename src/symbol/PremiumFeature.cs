/*
 * Holds one premium feature's state, a Capability, a FeatureId and three flags, and moves it
 * across the XDR wire and through .NET serialization. xdrEncode writes a length-prefixed record in
 * a fixed field order, and xdrDecode reads the same order back. Fields missing from the end of a
 * shorter record keep their current values, and trailing bytes the reader does not know are
 * skipped. The default constructor creates both nested objects, so a new instance can be decoded
 * into directly.
 */
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class PremiumFeature : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private	Capability	capability;
		private	FeatureId	featureId;
		private bool isEnabled;
		private bool isCompliant;
		private bool isWithinLimits;
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// prepareLength reserves the length slot, and setLength fills it once every field is
			// written. The write order here must match the read order in xdrDecode.
			int lengthPosition = xdros.prepareLength();
			capability.xdrEncode(xdros);
			xdros.putBoolean(isEnabled);
			xdros.putBoolean(isCompliant);
			xdros.putBoolean(isWithinLimits);
			featureId.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// end is the absolute position just past this record, taken from the length prefix.
			int end = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain. If the record holds only capability and
			// isEnabled, the other two flags and featureId keep their values from before the call.
			if (xdris.getPosition() < end)
			{
				capability.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				isEnabled = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				isCompliant = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				isWithinLimits = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				featureId.xdrDecode(xdris);
			}
			// Jumps past any fields appended after featureId, so the stream is left at end for
			// whatever value comes next.
			xdris.skip(end - xdris.getPosition());
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PremiumFeature()
		{
			// Decoding calls into these objects rather than replacing them, so they must exist
			// before xdrDecode runs.
			capability = new Capability();
			featureId = new FeatureId();
		}
		// The fresh Capability and FeatureId are replaced at once by copies of pf's objects.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PremiumFeature(PremiumFeature pf)
		{
			capability = new Capability();
			featureId = new FeatureId();
			capability = new Capability(pf.capability);
			isEnabled = pf.isEnabled;
			isCompliant = pf.isCompliant;
			isWithinLimits = pf.isWithinLimits;
			featureId = new FeatureId(pf.featureId);
		}
		// Returns the stored object itself, so changes made through it change what this feature
		// encodes.
		public virtual Capability getCapability()
		{
			return capability;
		}
		public virtual void setCapability(Capability c)
		{
			capability = c;
		}
		public virtual bool getIsEnabled()
		{
			return isEnabled;
		}
		public virtual void setIsEnabled(bool b)
		{
			// Going through the int gives the same result as assigning b directly.
			int num = b ? 1 : 0;
			isEnabled = (num != 0);
		}
		public virtual bool getIsCompliant()
		{
			return isCompliant;
		}
		public virtual void setIsCompliant(bool b)
		{
			int num = b ? 1 : 0;
			isCompliant = (num != 0);
		}
		public virtual bool getIsWithinLimits()
		{
			return isWithinLimits;
		}
		public virtual void setIsWithinLimits(bool b)
		{
			int num = b ? 1 : 0;
			isWithinLimits = (num != 0);
		}
		public virtual FeatureId getFeatureId()
		{
			return featureId;
		}
		public virtual void setFeatureId(FeatureId fi)
		{
			featureId = fi;
		}
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_0, StreamingContext A_1)
		{
			// The same IKVM Serialization helper reads the state back in the deserialization
			// constructor below.
			Serialization.writeObject(this, A_0);
		}
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		[HideFromJava]
		protected PremiumFeature(SerializationInfo A_0, StreamingContext A_1)
		{
			Serialization.readObject(this, A_0);
		}
	}
}
