/*
 * Carries a DIMM status as one int with named codes 0 to 3 and encodes it as a single bare XDR
 * int, which is read back without any check. The copy and int constructors set the same field that
 * getValue and setValue expose.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class DimmStatus : java.lang.Object, XDRType, java.io.Serializable.__Interface, SYMbolAPIConstants, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DimmStatus()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// No length prefix is written, so the reader must take exactly one int here.
			xdros.putInt(this.value);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Values outside DIMM_STAT_UNKNOWN through DIMM_STAT_FAILED are stored as they are.
			this.value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DimmStatus(DimmStatus ds)
		{
			this.value = ds.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DimmStatus(int i)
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

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected DimmStatus(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(DimmStatus dimmStatus)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = dimmStatus;
			return serializable;
		}

		private const long serialVersionUID = 1L;

		// A default-constructed DimmStatus holds 0, which equals DIMM_STAT_UNKNOWN.
		public const int DIMM_STAT_UNKNOWN = 0;

		public const int DIMM_STAT_OPTIMAL = 1;

		public const int DIMM_STAT_EMPTY = 2;

		public const int DIMM_STAT_FAILED = 3;

		private int value;
	}
}
