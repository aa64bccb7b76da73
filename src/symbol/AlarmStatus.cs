/*
 * Wraps a single int alarm status code and names the known codes as constants. It is encoded as a
 * bare int with no length prefix, so unlike the composite records a reader must take exactly one
 * int and cannot skip added fields. It can be built empty (value 0, ALARM_STAT_UNKNOWN), from
 * another status or from a raw int, and the setter and int constructor accept any int.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using java.io;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile((string) null)]
	public class AlarmStatus : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public const int ALARM_STAT_UNKNOWN = 0;
		public const int ALARM_STAT_ENABLED = 1;
		public const int ALARM_STAT_DISABLED = 2;
		public const int ALARM_STAT_SOUNDING = 3;
		public const int ALARM_STAT_MUTED = 4;
		public const int ALARM_STAT_MISSING = 5;
		// MISSING and REMOVED share the value 5, so a status of 5 matches both constants and the
		// two cannot be told apart.
		public const int ALARM_STAT_REMOVED = 5;

		private int value;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Writes only the raw code, with no length slot around it.
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Overwrites value with the next int in the stream; codes outside the listed constants
			// are kept as they are.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AlarmStatus()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AlarmStatus(AlarmStatus @as)
		{
			value = @as.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AlarmStatus(int i)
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

		public static implicit operator java.io.Serializable(AlarmStatus alarmStatus)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = (object) alarmStatus;
			return serializable;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject((object) this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected AlarmStatus(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject((object) this, info);
		}
	}
}
