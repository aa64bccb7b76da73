/*
 * Holds one fan state code as an int and carries it across the RPC link and through .NET
 * serialization. xdrEncode writes the code as a single bare XDR int with no length prefix, and
 * xdrDecode reads exactly one int back, so both sides must agree on this fixed four-byte layout.
 * The constants list the known codes, and the copy constructor, int constructor and setter let
 * callers build or change the value.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[SourceFile("@(#)FanStatus.java"), Serializable]
	[ImplementsAttribute(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	public class FanStatus : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Starts at 0 after the parameterless constructor, which matches none of the FAN_STAT_
		// codes; setValue and xdrDecode store any int without checking it.
		private int value;

		private const long serialVersionUID = 1L;

		public const int FAN_STAT_OPTIMAL = 1;

		public const int FAN_STAT_FAILED = 2;

		public const int FAN_STAT_REMOVED = 3;

		public const int FAN_STAT_UNKNOWN = 4;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FanStatus()
		{
		}

		[ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FanStatus(FanStatus fs)
		{
			// fs must be non-null; only the int is copied, so the two objects stay independent.
			this.value = fs.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FanStatus(int i)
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

		public static implicit operator java.io.Serializable(FanStatus o)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = o;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected FanStatus(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
