/*
 * Pairs a channel diagnostic type with write/read/verify parameters and encodes them as one
 * length-framed XDR record. The type goes first, and its value decides whether the parameter block
 * follows: only a value of 0 puts it on the wire. Decoding applies the same test to the type it
 * has just read. Both public constructors fill the fields with fresh objects, so the encode and
 * decode paths can call into them directly.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class ChannelDiagTypeParams : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ChannelDiagType type;

		private ChannelDiagWrRdVfyParams writeReadVerifyParams;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagTypeParams()
		{
			this.type = new ChannelDiagType();
			this.writeReadVerifyParams = new ChannelDiagWrRdVfyParams();
		}

		// The fresh objects are replaced at once by copies of the source's type and parameter
		// instances.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagTypeParams(ChannelDiagTypeParams cdtp)
		{
			this.type = new ChannelDiagType();
			this.writeReadVerifyParams = new ChannelDiagWrRdVfyParams();
			this.type = new ChannelDiagType(cdtp.type);
			this.writeReadVerifyParams = new ChannelDiagWrRdVfyParams(cdtp.writeReadVerifyParams);
		}

		public virtual ChannelDiagType getType()
		{
			return this.type;
		}

		public virtual void setType(ChannelDiagType cdt)
		{
			this.type = cdt;
		}

		public virtual ChannelDiagWrRdVfyParams getWriteReadVerifyParams()
		{
			return this.writeReadVerifyParams;
		}

		public virtual void setWriteReadVerifyParams(ChannelDiagWrRdVfyParams cdwrvp)
		{
			this.writeReadVerifyParams = cdwrvp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The value from prepareLength goes back to setLength once the body is written. This
			// frames the body, so a decoder can find its end whether or not the parameter block is
			// present.
			int length = xdros.prepareLength();
			this.type.xdrEncode(xdros);
			if (this.type.getValue() == 0)
			{
				this.writeReadVerifyParams.xdrEncode(xdros);
			}
			xdros.setLength(length);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// getInt runs before getPosition, so the sum is the end of the body. For example, a
			// length of 8 read at position 100 leaves the position at 104 and gives an end of 112.
			int num = xdris.getInt() + xdris.getPosition();
			this.type.xdrDecode(xdris);
			if (this.type.getValue() == 0)
			{
				this.writeReadVerifyParams.xdrDecode(xdris);
			}
			// Skips any bytes left in the frame that this method did not read, which leaves the
			// stream at the start of the next item.
			xdris.skip(num - xdris.getPosition());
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
		protected ChannelDiagTypeParams(SerializationInfo A_0, StreamingContext A_1)
		{
			ikvm.@internal.Serialization.readObject(this, A_0);
		}
	}
}
