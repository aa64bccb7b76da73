/*
 * Carries a return code and a stream identifier as one length-prefixed XDR record. xdrEncode
 * writes the code and then, only when its value is 1, the stream id, between prepareLength and
 * setLength. xdrDecode reads the leading length, decodes the same fields into the objects already
 * held, and skips to the record's end. .NET serialization is handed to the IKVM runtime's
 * Serialization helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class StatStreamIdReturned : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable, ReturnCodeType
	{
		private ReturnCode returnCode;

		private StatStreamId streamId;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// The stream id is written only when the code's value is 1. xdrDecode applies the same
			// test, so both sides must keep it in step.
			if (returnCode.getValue() == 1)
			{
				streamId.xdrEncode(xdros);
			}
			xdros.setLength(lengthMark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// end is the position just past the body. If the length word reads 24 and the position
			// after it is 4, end is 28.
			int end = xdris.getInt() + xdris.getPosition();
			returnCode.xdrDecode(xdris);
			if (returnCode.getValue() == 1)
			{
				streamId.xdrDecode(xdris);
			}
			// Skipping the remainder leaves the stream at end, whether or not the stream id was
			// present and even if the body holds fields this class does not read.
			xdris.skip(end - xdris.getPosition());
		}

		public virtual ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc)
		{
			returnCode = rc;
		}

		public virtual StatStreamId getStreamId()
		{
			return streamId;
		}

		public virtual void setStreamId(StatStreamId ssi)
		{
			streamId = ssi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatStreamIdReturned()
			: base()
		{
			// Both nested objects exist from construction because xdrDecode decodes into them in
			// place rather than replacing them.
			returnCode = new ReturnCode();
			streamId = new StatStreamId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatStreamIdReturned(StatStreamIdReturned ssir)
			: base()
		{
			returnCode = new ReturnCode();
			streamId = new StatStreamId();
			returnCode = new ReturnCode(ssir.returnCode);
			streamId = new StatStreamId(ssir.streamId);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		[HideFromJava]
		[MethodImpl(MethodImplOptions.NoInlining)]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected StatStreamIdReturned(SerializationInfo info, StreamingContext context)
			: base()
		{
			Serialization.readObject(this, info);
		}
	}
}
