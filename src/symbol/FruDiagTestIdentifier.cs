/*
 * Wraps one int naming a specific FRU diagnostic test and sends it over XDR as a single int. The
 * constants run from 0 to 26 without gaps and are grouped by prefix: DIMM tests at 1 to 6,
 * USBFLASH at 7 to 10, HIC at 11 to 18, CTLR at 19 to 25, and one more HIC test at 26 after the
 * CTLR block. Nothing here ties an identifier to a test type or checks that the value is one of
 * the constants.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using java.io;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class FruDiagTestIdentifier : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private int value;

		private const long serialVersionUID = 1L;

		// This is also the value a default-constructed identifier holds, since the field starts at
		// 0.
		public const int FRU_DIAG_ID_NONE = 0;

		public const int FRU_DIAG_ID_DIMM_BYTE_ENABLE = 1;

		public const int FRU_DIAG_ID_DIMM_ECC = 2;

		public const int FRU_DIAG_ID_DIMM_MARCH_C = 3;

		public const int FRU_DIAG_ID_DIMM_PATTERNS = 4;

		public const int FRU_DIAG_ID_DIMM_PSEUDORANDOM = 5;

		public const int FRU_DIAG_ID_DIMM_DMA_COPY = 6;

		public const int FRU_DIAG_ID_USBFLASH_WRITE_PROTECT = 7;

		public const int FRU_DIAG_ID_USBFLASH_WRITE_CYCLE = 8;

		public const int FRU_DIAG_ID_USBFLASH_WRITE_PATTERNS = 9;

		public const int FRU_DIAG_ID_USBFLASH_RANDOM = 10;

		public const int FRU_DIAG_ID_HIC_READ_WRITE = 11;

		public const int FRU_DIAG_ID_HIC_DATA_LINES = 12;

		public const int FRU_DIAG_ID_HIC_INTERRUPT = 13;

		public const int FRU_DIAG_ID_HIC_LOOPBACK = 14;

		public const int FRU_DIAG_ID_HIC_T10PI = 15;

		public const int FRU_DIAG_ID_HIC_DMA = 16;

		public const int FRU_DIAG_ID_HIC_CONTEXT_MEMORY = 17;

		public const int FRU_DIAG_ID_HIC_EXT_MEMORY = 18;

		public const int FRU_DIAG_ID_CTLR_REGISTER_ADDRESS = 19;

		public const int FRU_DIAG_ID_CTLR_DATA_LINES = 20;

		public const int FRU_DIAG_ID_CTLR_APC_SRAM = 21;

		public const int FRU_DIAG_ID_CTLR_APC_FIFO = 22;

		public const int FRU_DIAG_ID_CTLR_DATA_COPY = 23;

		public const int FRU_DIAG_ID_CTLR_RAID_5 = 24;

		public const int FRU_DIAG_ID_CTLR_RAID_6 = 25;

		// Sits outside the 11 to 18 HIC block, so the HIC tests do not form one contiguous range.
		public const int FRU_DIAG_ID_HIC_RAM_READ_WRITE = 26;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagTestIdentifier()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Replaces the value with the next int from the stream, with no check against the
			// constants.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagTestIdentifier(FruDiagTestIdentifier fdti)
		{
			// Copies the int, giving a separate object with the same identifier.
			value = fdti.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagTestIdentifier(int i)
		{
			// Builds an identifier straight from a constant; e.g. new
			// FruDiagTestIdentifier(FRU_DIAG_ID_CTLR_RAID_5) holds 24.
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

		public static implicit operator Serializable(FruDiagTestIdentifier obj)
		{
			Serializable result = default(Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// Used by .NET deserialization; the field is restored through the runtime's readObject
		// instead of through XDR.
		[HideFromJava]
		protected FruDiagTestIdentifier(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
