/*
 * Holds the reply to a log read: a return code and, only when that code's value is 1, one piece of
 * log data. Both travel as a length-framed XDR record. xdrEncode and xdrDecode share the value-1
 * test, so the log data is written and read in exactly the same case. Other codes send only the
 * code inside the frame. The copy constructor builds fresh return code and log data objects from
 * the source's.
 */
namespace devmgr.versioned.symbol
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using devmgr.versioned.jrpc;
	using ikvm.@internal;
	using IKVM.Attributes;
	using java.io;
	using Serializable = java.io.Serializable;
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class DdcLogDataReturned : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable, ReturnCodeType
	{
		private ReturnCode returnCode;

		private DdcLogData ddcLogData;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DdcLogDataReturned()
		{
			this.returnCode = new ReturnCode();
			this.ddcLogData = new DdcLogData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DdcLogDataReturned(DdcLogDataReturned dldr)
		{
			this.returnCode = new ReturnCode();
			this.ddcLogData = new DdcLogData();
			// The copy gets its own copies of the source's return code and log data objects.
			this.returnCode = new ReturnCode(dldr.returnCode);
			this.ddcLogData = new DdcLogData(dldr.ddcLogData);
		}

		public virtual ReturnCode getReturnCode()
		{
			return this.returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc)
		{
			this.returnCode = rc;
		}

		public virtual DdcLogData getDdcLogData()
		{
			return this.ddcLogData;
		}

		public virtual void setDdcLogData(DdcLogData dld)
		{
			this.ddcLogData = dld;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int number = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			// Any return code other than 1 sends the code alone; a new DdcLogData object is not
			// written in that case.
			if (this.returnCode.getValue() == 1)
			{
				this.ddcLogData.xdrEncode(xdros);
			}
			xdros.setLength(number);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// End offset: body length plus the position just after that length int.
			int num = xdris.getInt() + xdris.getPosition();
			// The return code is read without a position check, since its value decides whether
			// log data follows.
			this.returnCode.xdrDecode(xdris);
			if (this.returnCode.getValue() == 1)
			{
				this.ddcLogData.xdrDecode(xdris);
			}
			// Skips whatever bytes remain before the end offset, which covers the case where a
			// code other than 1 still came with trailing data.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[HideFromJava]
		protected DdcLogDataReturned(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
	}
}
