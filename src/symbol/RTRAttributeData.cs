/*
 * Holds two flags, whether a ready-to-remove indicator is present and whether removal is ready.
 * Serializes them as a length-framed XDR record of two booleans, in that order. Decoding reads
 * each flag only while the record has bytes left and skips anything beyond them.
 * ComponentRemovalData writes this record only when its removal method value is 2.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using Class=java.lang.Class;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class RTRAttributeData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RTRAttributeData()
		{
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			int lengthOffset = xdros.prepareLength();
			// hasReadyToRemoveIndicator goes first, then readyToRemove; xdrDecode reads them in
			// the same order.
			xdros.putBoolean(hasReadyToRemoveIndicator);
			xdros.putBoolean(readyToRemove);
			xdros.setLength(lengthOffset);
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			int i = xdris.getInt() + xdris.getPosition();
			// A record holding only the first flag leaves readyToRemove at its current value; an
			// empty record leaves both flags unchanged.
			if (xdris.getPosition() < i)
			{
				hasReadyToRemoveIndicator = xdris.getBoolean();
			}
			if (xdris.getPosition() < i)
			{
				readyToRemove = xdris.getBoolean();
			}
			// Skips any bytes past the two flags so the stream sits at the record's end.
			xdris.skip(i - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RTRAttributeData(RTRAttributeData rtrad)
		{
			RTRAttributeData rTRAttributeData = this;
			
			// Both flags are plain bools, so this copy shares nothing with the source.
			hasReadyToRemoveIndicator = rtrad.hasReadyToRemoveIndicator;
			readyToRemove = rtrad.readyToRemove;
		}

		public virtual bool getHasReadyToRemoveIndicator()
		{
			return hasReadyToRemoveIndicator;
		}

		public virtual void setHasReadyToRemoveIndicator(bool b)
		{
			// Going through an int gives back b unchanged.
			int num = (b ? 1 : 0);
			hasReadyToRemoveIndicator = num != 0;
		}

		public virtual bool getReadyToRemove()
		{
			return readyToRemove;
		}

		public virtual void setReadyToRemove(bool b)
		{
			int num = (b ? 1 : 0);
			readyToRemove = num != 0;
		}

		public static implicit operator Serializable(RTRAttributeData _this)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _this;
			return result;
		}

		[HideFromJavaAttribute]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJavaAttribute]
		protected RTRAttributeData(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		private bool hasReadyToRemoveIndicator;

		private bool readyToRemove;

		private const long serialVersionUID = 1L;
	}
}
