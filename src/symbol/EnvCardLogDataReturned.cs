/*
 * Carries a return code and, when that code's value is 1, an EnvCardLogData body, and moves both
 * through the XDR streams. xdrEncode and xdrDecode share one layout: a length word, the return
 * code, then the body only on the value-1 branch. Both fields start as fresh objects, so encoding
 * or decoding works straight after construction.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class EnvCardLogDataReturned : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, devmgr.versioned.symbol.ReturnCodeType
	{
		private ReturnCode returnCode;
		private EnvCardLogData envCardLog;
		private const long serialVersionUID = 1L;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EnvCardLogDataReturned()
		{
			this.returnCode = new ReturnCode();
			this.envCardLog = new EnvCardLogData();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EnvCardLogDataReturned(EnvCardLogDataReturned ecldr)
		{
			this.returnCode = new ReturnCode();
			this.envCardLog = new EnvCardLogData();
			this.returnCode = new ReturnCode(ecldr.returnCode);
			this.envCardLog = new EnvCardLogData(ecldr.envCardLog);
		}
		public virtual ReturnCode getReturnCode()
		{
			return this.returnCode;
		}
		public virtual void setReturnCode(ReturnCode rc)
		{
			this.returnCode = rc;
		}
		public virtual EnvCardLogData getEnvCardLog()
		{
			return this.envCardLog;
		}
		public virtual void setEnvCardLog(EnvCardLogData ecld)
		{
			this.envCardLog = ecld;
		}
		[IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The value from prepareLength is handed back to setLength once the body is written,
			// matching the length word that xdrDecode reads first.
			int num = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			// Any other return code value sends only the code and leaves the body off the wire.
			if (this.returnCode.getValue() == 1)
			{
				this.envCardLog.xdrEncode(xdros);
			}
			xdros.setLength(num);
		}
		[IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt runs before getPosition, so num is the end offset counted from just past the
			// length word: a length of 12 read with the position then at 104 gives 116.
			int num = xdris.getInt() + xdris.getPosition();
			this.returnCode.xdrDecode(xdris);
			if (this.returnCode.getValue() == 1)
			{
				this.envCardLog.xdrDecode(xdris);
			}
			// Skips whatever the chosen branch did not consume, e.g. position 112 with end 116
			// skips 4 bytes, so the stream ends at this item's end whichever branch was taken.
			xdris.skip(num - xdris.getPosition());
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo context, System.Runtime.Serialization.StreamingContext storage)
		{
			ikvm.@internal.Serialization.writeObject(this, context);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo context, System.Runtime.Serialization.StreamingContext storage)
		{
			this.GetObjectData(context, storage);
		}
		[IKVM.Attributes.HideFromJava]
		protected EnvCardLogDataReturned(System.Runtime.Serialization.SerializationInfo context, System.Runtime.Serialization.StreamingContext storage)
		{
			ikvm.@internal.Serialization.readObject(this, context);
		}
	}
}
