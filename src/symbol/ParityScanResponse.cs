/*
 * Holds the reply to a parity scan: a return code, a parity status and a 64-bit ending LBA.
 * xdrEncode writes them in that order inside a length-prefixed body. xdrDecode reads a field only
 * while the position is still short of the body's end. A shorter body therefore leaves later
 * fields untouched, and a longer one is skipped past at the end.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	[Serializable]
	public class ParityScanResponse : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, ReturnCodeType
	{
		private ReturnCode returnCode;

		private ParityStatus parityStatus;

		// Sent with putLong after the status; it stays 0 on a fresh object until it is set or
		// decoded.
		private long endingLBA;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParityScanResponse()
		{
			// Created up front so xdrDecode has objects to decode into; endingLBA is a long and
			// needs none.
			returnCode = new ReturnCode();
			parityStatus = new ParityStatus();
		}

		// The return code and status objects are copied through their own copy constructors,
		// and the LBA is copied by value.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParityScanResponse(ParityScanResponse psr)
		{
			returnCode = new ReturnCode();
			parityStatus = new ParityStatus();
			returnCode = new ReturnCode(psr.returnCode);
			parityStatus = new ParityStatus(psr.parityStatus);
			endingLBA = psr.endingLBA;
		}

		public virtual ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc)
		{
			returnCode = rc;
		}

		public virtual ParityStatus getParityStatus()
		{
			return parityStatus;
		}

		public virtual void setParityStatus(ParityStatus ps)
		{
			parityStatus = ps;
		}

		public virtual long getEndingLBA()
		{
			return endingLBA;
		}

		public virtual void setEndingLBA(long l)
		{
			endingLBA = l;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			parityStatus.xdrEncode(xdros);
			xdros.putLong(endingLBA);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Each check below compares the current position with this end. If the body ends right
			// after the status, the third check fails and endingLBA keeps the value it had before
			// the call, not 0.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				returnCode.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				parityStatus.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				endingLBA = xdris.getLong();
			}
			// Moves to the end of the body, passing over any fields this reader does not decode.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ParityScanResponse(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
