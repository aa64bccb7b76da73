/*
 * Carries the settings for a write/read/verify channel diagnostic and exchanges them as one
 * length-framed XDR record. The settings are an iteration count per device, a maximum error count
 * and a data pattern option. Encoding writes the two ints and then the pattern. Decoding reads
 * each in the same order, but only while the stream position is still inside the frame, so a
 * shorter record leaves the remaining fields at their current values. The constructors create the
 * pattern object so that decode can fill it in place.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	public class ChannelDiagWrRdVfyParams : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ChannelDiagDataPatternTypeData dataPatternOption;

		// Both ints are plain copies with no range checks; neither the setters nor the decoder
		// limit them.
		private int iterationsPerDevice;

		private int maximumErrorsAllowed;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagWrRdVfyParams()
		{
			this.dataPatternOption = new ChannelDiagDataPatternTypeData();
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Field order here must match xdrDecode: iterations, then maximum errors, then the
			// pattern.
			int length = xdros.prepareLength();
			xdros.putInt(this.iterationsPerDevice);
			xdros.putInt(this.maximumErrorsAllowed);
			this.dataPatternOption.xdrEncode(xdros);
			xdros.setLength(length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			// For example, a frame of length 4 holds only the iteration count. After reading it
			// the position equals the end, so maximum errors and the pattern are not read and keep
			// their prior values.
			if (xdris.getPosition() < num)
			{
				this.iterationsPerDevice = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.maximumErrorsAllowed = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.dataPatternOption.xdrDecode(xdris);
			}
			// Moves past any trailing bytes in the frame; when the frame is exactly as long as
			// what was read, this skips zero bytes.
			xdris.skip(num - xdris.getPosition());
		}

		// The pattern object is copied, not shared with the source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagWrRdVfyParams(ChannelDiagWrRdVfyParams cdwrvp)
		{
			this.dataPatternOption = new ChannelDiagDataPatternTypeData();
			this.iterationsPerDevice = cdwrvp.iterationsPerDevice;
			this.maximumErrorsAllowed = cdwrvp.maximumErrorsAllowed;
			this.dataPatternOption = new ChannelDiagDataPatternTypeData(cdwrvp.dataPatternOption);
		}

		public virtual int getIterationsPerDevice()
		{
			return this.iterationsPerDevice;
		}

		public virtual void setIterationsPerDevice(int i)
		{
			this.iterationsPerDevice = i;
		}

		public virtual int getMaximumErrorsAllowed()
		{
			return this.maximumErrorsAllowed;
		}

		public virtual void setMaximumErrorsAllowed(int i)
		{
			this.maximumErrorsAllowed = i;
		}

		public virtual ChannelDiagDataPatternTypeData getDataPatternOption()
		{
			return this.dataPatternOption;
		}

		public virtual void setDataPatternOption(ChannelDiagDataPatternTypeData cddptd)
		{
			this.dataPatternOption = cddptd;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_0, StreamingContext A_1)
		{
			ikvm.@internal.Serialization.writeObject(this, A_0);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ChannelDiagWrRdVfyParams(SerializationInfo A_0, StreamingContext A_1)
		{
			ikvm.@internal.Serialization.readObject(this, A_0);
		}
	}
}
