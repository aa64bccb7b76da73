/*
 * Wraps a single int code for the kind of component an event refers to; the known codes are listed
 * as constants from 0 to 34. Unlike the record types beside it, xdrEncode writes the bare int with
 * no length prefix and xdrDecode reads back exactly one int, so both sides depend on this fixed
 * four-byte layout. No constructor, setter or decode step checks the value against the constants,
 * so any int passes through unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFileAttribute("EventComponentType.java")]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class EventComponentType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		// Defaults to 0, which matches EVENT_COMP_TYPE_UNKNOWN when the no-argument constructor is
		// used.
		private int value;
		
		private const long serialVersionUID = 1L;
		
		// The codes run without gaps from 0 through 34, one per constant, 35 in all.
		public const int EVENT_COMP_TYPE_UNKNOWN = 0;
		
		public const int EVENT_COMP_TYPE_DRIVE = 1;
		
		public const int EVENT_COMP_TYPE_POWER_SPLY = 2;
		
		public const int EVENT_COMP_TYPE_FAN = 3;
		
		public const int EVENT_COMP_TYPE_MINIHUB = 4;
		
		public const int EVENT_COMP_TYPE_TEMP_SENSOR = 5;
		
		public const int EVENT_COMP_TYPE_CHANNEL = 6;
		
		public const int EVENT_COMP_TYPE_ESM = 7;
		
		public const int EVENT_COMP_TYPE_CONTROLLER = 8;
		
		public const int EVENT_COMP_TYPE_BATTERY = 9;
		
		public const int EVENT_COMP_TYPE_ENCLOSURE = 10;
		
		public const int EVENT_COMP_TYPE_UPS = 11;
		
		public const int EVENT_COMP_TYPE_CHIP = 12;
		
		public const int EVENT_COMP_TYPE_VOLUME = 13;
		
		public const int EVENT_COMP_TYPE_VOLUME_GRP = 14;
		
		public const int EVENT_COMP_TYPE_PORT_CRU = 15;
		
		public const int EVENT_COMP_TYPE_INTERCONNECT_CRU = 16;
		
		public const int EVENT_COMP_TYPE_SUPPORT_CRU = 17;
		
		public const int EVENT_COMP_TYPE_ALARM = 18;
		
		public const int EVENT_COMP_TYPE_CHANNEL_PORT = 19;
		
		public const int EVENT_COMP_TYPE_SFP_PORT = 20;
		
		public const int EVENT_COMP_TYPE_HOST_BOARD = 21;
		
		public const int EVENT_COMP_TYPE_NEW_FORMAT = 22;
		
		public const int EVENT_COMP_TYPE_CTLR_SFP = 23;
		
		public const int EVENT_COMP_TYPE_CTLR_SOC = 24;
		
		public const int EVENT_COMP_TYPE_INITIATOR = 25;
		
		public const int EVENT_COMP_TYPE_TARGET = 26;
		
		public const int EVENT_COMP_TYPE_ISNS_SERVER = 27;
		
		public const int EVENT_COMP_TYPE_HOST_IO_CARD = 28;
		
		public const int EVENT_COMP_TYPE_CACHE_BACKUP_DEVICE = 29;
		
		public const int EVENT_COMP_TYPE_CACHE_MEM_DIMM = 30;
		
		public const int EVENT_COMP_TYPE_HOST = 31;
		
		public const int EVENT_COMP_TYPE_HOST_PORT = 32;
		
		public const int EVENT_COMP_TYPE_DRAWER = 33;
		
		public const int EVENT_COMP_TYPE_RELATIVE = 34;
		
		// Equals the highest listed code rather than one past it, so a range test has to use <=:
		// value <= EVENT_COMP_TYPE_MAX accepts 34 (RELATIVE) and rejects 35.
		public const int EVENT_COMP_TYPE_MAX = 34;
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public EventComponentType()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Writes four bytes with no length word in front, so unlike the length-bracketed
			// records a reader has no span to skip past here.
			xdros.putInt(value);
		}
		
		public virtual global::System.Int32 getValue()
		{
			return value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Overwrites value with whatever int comes next, so negative codes and codes above
			// EVENT_COMP_TYPE_MAX are kept as they are.
			value = xdris.getInt();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public EventComponentType(global::devmgr.versioned.symbol.EventComponentType ect)
		{
			// Copies the int, so the new instance shares no state with ect; ect must not be null.
			value = ect.value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public EventComponentType(int i)
		{
			// Stores i without range checking, the same as setValue.
			value = i;
		}
		
		public virtual void setValue(int i)
		{
			value = i;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Passes the whole object to the IKVM helper; the explicit ISerializable member below
			// forwards here so a subclass can override it.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected EventComponentType(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
