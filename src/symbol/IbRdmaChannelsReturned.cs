/*
 * Carries a return code and, when that code's value is 1, an array of IbRdmaChannel records,
 * converting both to and from one length-prefixed XDR record. xdrEncode reserves a length slot,
 * writes the code and the optional list, then fills in the slot. xdrDecode reads that length to
 * find where the record ends, reads the same parts in the same order, and skips any bytes left
 * before that end. Java-style serialization is routed through ISerializable to the IKVM runtime
 * helpers.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Timers;

using IKVM.Attributes;

using devmgr.versioned.jrpc;


namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	[Serializable]
	public class IbRdmaChannelsReturned : Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable, ReturnCodeType
	{
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public IbRdmaChannelsReturned()
		{
			this.returnCode = new ReturnCode();
		}
		
		// The new ReturnCode is replaced at once by a copy of the source's; both objects still
		// share the same channel array.
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public IbRdmaChannelsReturned(IbRdmaChannelsReturned ircr)
		{
			this.returnCode = new ReturnCode();
			this.returnCode = new ReturnCode(ircr.returnCode);
			this.rdmaChannels = ircr.rdmaChannels;
		}
		
		public virtual ReturnCode getReturnCode()
		{
			return this.returnCode;
		}
		
		public virtual void setReturnCode(ReturnCode rc)
		{
			this.returnCode = rc;
		}
		
		public virtual IbRdmaChannel[] getRdmaChannels()
		{
			return this.rdmaChannels;
		}
		
		public virtual void setRdmaChannels(IbRdmaChannel[] ircarr)
		{
			this.rdmaChannels = ircarr;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The position returned here is passed to setLength after the body is written, which
			// produces the leading int that xdrDecode reads as the body length.
			int pointer = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			// The channel list is on the wire only for value 1; for any other value the record
			// holds just the return code, and the decoder applies the same test.
			if (this.returnCode.getValue() == 1)
			{
				// A null array is sent as count 0, and every element of a non-null array must be
				// non-null because each one is encoded in turn.
				int count = (this.rdmaChannels == null) ? 0 : this.rdmaChannels.Length;
				xdros.putInt(count);
				int i = 0;
				for (; i < count; i++)
				{
					this.rdmaChannels[i].xdrEncode(xdros);
				}
			}
			xdros.setLength(pointer);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			this.returnCode.xdrDecode(xdris);
			if (this.returnCode.getValue() == 1)
			{
				int count = xdris.getInt();
				// Each channel takes at least one byte, so a count larger than the bytes left
				// cannot fit: with end at 100 and position 40, a count of 70 exceeds 60 and throws
				// before any array is allocated.
				if (count < 0 || count > end - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("invalid rdmaChannels count: " + count);
				}
				this.rdmaChannels = new IbRdmaChannel[count];
				int i = 0;
				for (; i < count; i++)
				{
					this.rdmaChannels[i] = new IbRdmaChannel();
					this.rdmaChannels[i].xdrDecode(xdris);
				}
			}
			// Moves past any bytes this decoder did not read, so the stream stops exactly at the
			// record's end even when the sender appended more.
			xdris.skip(end - xdris.getPosition());
		}
		
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected IbRdmaChannelsReturned(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private ReturnCode returnCode;
		private IbRdmaChannel[] rdmaChannels;
		private const long serialVersionUID = 1L;
	}
}
