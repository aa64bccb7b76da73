/*
 * Wraps a single int event category for jrpc XDR exchange and .NET serialization. Unlike the
 * length-framed descriptor records, its XDR form is one bare int: xdrEncode writes value, and
 * xdrDecode reads it back with no length prefix or skipping.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class EventCategory : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Not checked against the EVENT_CATEGORY constants: the constructors, setValue and
		// xdrDecode accept any int. A default-constructed instance holds 0, which matches none of
		// them.
		private int value;

		private const long serialVersionUID = 1L;

		// The known category codes run from 1 to 7. They are only constants here; nothing in this
		// class maps value to them.
		public const int EVENT_CATEGORY_ERROR = 1;

		public const int EVENT_CATEGORY_FAILURE = 2;

		public const int EVENT_CATEGORY_COMMAND = 3;

		public const int EVENT_CATEGORY_NOTIFICATION = 4;

		public const int EVENT_CATEGORY_STATE_CHANGE = 5;

		public const int EVENT_CATEGORY_HOST_ENTRY = 6;

		public const int EVENT_CATEGORY_GENERAL = 7;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EventCategory()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EventCategory(EventCategory ec)
		{
			value = ec.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EventCategory(int i)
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		// Overwrites value with the next int. There is no end offset to check, so the caller must
		// have the stream positioned at this field.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}

		public static implicit operator java.io.Serializable(EventCategory thisclass)
		{
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = (object)thisclass;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected EventCategory(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
