/*
 * Wraps a single int status code for FRU diagnostics and sends it over XDR as one int with no
 * length prefix. The constants name the values 0 through 5, but no constructor, setter or decode
 * checks against them, so any int is stored and sent.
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
	public class FruDiagStatus : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		// A default-constructed instance starts at 0, which equals FRU_DIAG_STAT_NONE.
		private int value;

		private const long serialVersionUID = 1L;

		public const int FRU_DIAG_STAT_NONE = 0;

		public const int FRU_DIAG_STAT_IN_PROGRESS = 1;

		public const int FRU_DIAG_STAT_SUCCESSFUL = 2;

		public const int FRU_DIAG_STAT_FAILED = 3;

		public const int FRU_DIAG_STAT_STOP_BY_INITIATOR = 4;

		public const int FRU_DIAG_STAT_STOP_BY_RESET = 5;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagStatus()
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
			value = xdris.getInt();
		}

		// Copies the int, so the new status is independent of fds.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagStatus(FruDiagStatus fds)
		{
			value = fds.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagStatus(int i)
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

		// Places this object in the runtime's Serializable struct so it can be passed where that
		// type is expected.
		public static implicit operator Serializable(FruDiagStatus obj)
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

		[HideFromJava]
		protected FruDiagStatus(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
