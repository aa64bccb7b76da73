/*
 * Carries an array of SasData and moves it through the XDR stream as a length-framed record: a
 * count followed by each element. Encoding treats a null array as empty. Decoding checks the count
 * against the bytes left in the record before allocating, then skips any trailing bytes. The copy
 * constructor and the accessors share the array reference rather than copying it.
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
	public class ChannelDiagSasDependentResults : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagSasDependentResults()
		{
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			int lengthOffset = xdros.prepareLength();
			// A null array is written as count 0, so decoding it gives an empty array, not null.
			int num = ((sasData == null) ? 0 : sasData.Length);
			xdros.putInt(num);
			int i = 0;
			while (i < num)
			{
				sasData[i].xdrEncode(xdros);
				i++;
			}
			xdros.setLength(lengthOffset);
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			int i = xdris.getInt() + xdris.getPosition();
			// If the record is empty the array is left as it was, so a fresh object keeps null.
			if (xdris.getPosition() < i)
			{
				int num = xdris.getInt();
				// Bounds the count by the bytes left in the record before allocating; e.g. with
				// the record ending at 20 and position 12 after the count, a count of 9 throws
				// while 8 passes.
				if (num < 0 || num > i - xdris.getPosition())
				{
					throw new IllegalArgumentException("invalid array length: " + num);
				}
				sasData = new SasData[num];
				int j = 0;
				while (j < num)
				{
					// Each element is created before its xdrDecode call, which fills in an
					// existing object.
					sasData[j] = new SasData();
					sasData[j].xdrDecode(xdris);
					j++;
				}
			}
			xdris.skip(i - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagSasDependentResults(ChannelDiagSasDependentResults cdsdr)
		{
			ChannelDiagSasDependentResults channelDiagSasDependentResults = this;
			
			// The source's array is shared, so element changes made through either object show in
			// both.
			sasData = cdsdr.sasData;
		}

		public virtual SasData[] getSasData()
		{
			return sasData;
		}

		public virtual void setSasData(SasData[] sdarr)
		{
			sasData = sdarr;
		}

		public static implicit operator Serializable(ChannelDiagSasDependentResults _this)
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
		protected ChannelDiagSasDependentResults(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		private SasData[] sasData;

		private const long serialVersionUID = 1L;
	}
}
