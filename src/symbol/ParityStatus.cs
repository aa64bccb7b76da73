/*
 * Wraps one int code for the outcome of a parity check, with named constants 0 to 9, and sends it
 * as a single bare XDR int with no length prefix. Because an int defaults to 0, a fresh object, or
 * one never decoded, reads as PARITY_STATUS_OK.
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
	public class ParityStatus : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// No range check: the constructors, setValue and xdrDecode store any int, including ones
		// outside 0 to 9.
		private int value;

		private const long serialVersionUID = 1L;

		public const int PARITY_STATUS_OK = 0;

		public const int PARITY_STATUS_TIMEOUT = 1;

		public const int PARITY_STATUS_PARITY_ERROR = 2;

		public const int PARITY_STATUS_MEDIA_ERROR = 3;

		public const int PARITY_STATUS_EDC_ERROR = 4;

		public const int PARITY_STATUS_RAID_6_Q_ERROR = 5;

		public const int PARITY_STATUS_RAID_6_PQ_ERROR = 6;

		public const int PARITY_STATUS_OK_FOLLOWING_RETRY = 7;

		public const int PARITY_STATUS_OK_FOLLOWING_RAID6_CORRECTION = 8;

		public const int PARITY_STATUS_RAID6_DATA_ERROR = 9;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParityStatus()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// ParityScanResponse writes this between its return code and its LBA, so what is
			// written here must match what xdrDecode reads back: one int.
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads one int with no length prefix and no check against the constants.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParityStatus(ParityStatus ps)
		{
			// Copies the int, so later setValue calls on either object do not affect the other.
			value = ps.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParityStatus(int i)
		{
			value = i;
		}

		public virtual int getValue()
		{
			return value;
		}

		public virtual void setValue(int i)
		{
			value = i;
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
		protected ParityStatus(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
