/*
 * Holds one integer diagnostic status code and moves it between memory, the XDR wire format and
 * .NET serialization. The five public constants name the codes 0 through 4, but setValue and the
 * int constructor accept any int without checking it against them. On the wire the value is a
 * single bare int with no length prefix, so a structure that contains it must account for exactly
 * four bytes in its own framing.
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
	public class ChannelDiagStatus : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// An instance built with the no-argument constructor starts at 0, the same number as
		// CHANNEL_DIAG_STATUS_COMPLETE.
		private int value;

		private const long serialVersionUID = 1L;

		public const int CHANNEL_DIAG_STATUS_COMPLETE = 0;

		public const int CHANNEL_DIAG_STATUS_INCOMPLETE = 1;

		public const int CHANNEL_DIAG_STATUS_CANCELLED = 2;

		public const int CHANNEL_DIAG_STATUS_TIME_EXPIRED = 3;

		public const int CHANNEL_DIAG_STATUS_NOT_STARTED = 4;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagStatus()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagStatus(ChannelDiagStatus cds)
		{
			this.value = cds.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagStatus(int i)
		{
			this.value = i;
		}

		public virtual int getValue()
		{
			return this.value;
		}

		public virtual void setValue(int i)
		{
			this.value = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Written without a frame, so xdrDecode must read back exactly one int at the same
			// place in the stream.
			xdros.putInt(this.value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			this.value = xdris.getInt();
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
		protected ChannelDiagStatus(SerializationInfo A_0, StreamingContext A_1)
			: this()
		{
			ikvm.@internal.Serialization.readObject(this, A_0);
		}
	}
}
