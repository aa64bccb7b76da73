/*
 * Holds one int naming a kind of component, with named codes from 0 for unknown up to 30, and
 * carries it across XDR streams and .NET serialization. The value travels as a bare XDR integer
 * with no length word, the same way as the other single-value wrappers in this package. The int
 * constructor, setValue and xdrDecode all accept any int, so a stored value need not match a named
 * code.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class ComponentType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Starts at 0, which is COMP_TYPE_UNKNOWN, when the parameterless constructor is used.
		private int value;

		private const long serialVersionUID = 1L;

		public const int COMP_TYPE_UNKNOWN = 0;

		public const int COMP_TYPE_FAN = 1;

		public const int COMP_TYPE_BATTERY = 2;

		public const int COMP_TYPE_POWER_SUPPLY = 3;

		public const int COMP_TYPE_THERMAL_SENSOR = 4;

		public const int COMP_TYPE_ESM = 5;

		public const int COMP_TYPE_UPS = 6;

		public const int COMP_TYPE_MINIHUB = 7;

		public const int COMP_TYPE_GBIC = 8;

		public const int COMP_TYPE_SFP = 9;

		public const int COMP_TYPE_INTERCONNECT_CRU = 10;

		public const int COMP_TYPE_SUPPORT_CRU = 11;

		public const int COMP_TYPE_ALARM = 12;

		public const int COMP_TYPE_HOSTBOARD = 13;

		public const int COMP_TYPE_IC_SAS_EXPANDER = 14;

		public const int COMP_TYPE_HOST_IO_CARD = 15;

		public const int COMP_TYPE_CACHE_BACKUP_DEVICE = 16;

		public const int COMP_TYPE_CACHE_MEM_DIMM = 17;

		// The codes jump from 18 to 20; no constant is defined for 19, so a value of 19 matches no
		// name here.
		public const int COMP_TYPE_PROC_MEM_DIMM = 18;

		public const int COMP_TYPE_CHANNEL_PORT = 20;

		public const int COMP_TYPE_DRIVE = 21;

		public const int COMP_TYPE_CONTROLLER = 22;

		public const int COMP_TYPE_ETHERNET_INTERFACE = 23;

		public const int COMP_TYPE_FIBRE_INTERFACE = 24;

		public const int COMP_TYPE_IB_INTERFACE = 25;

		public const int COMP_TYPE_ISCSI_INTERFACE = 26;

		public const int COMP_TYPE_SAS_INTERFACE = 27;

		public const int COMP_TYPE_TRAY = 28;

		public const int COMP_TYPE_STORAGE_ARRAY = 29;

		public const int COMP_TYPE_DRAWER = 30;

		// Equals COMP_TYPE_DRAWER, the highest named code, so a range test of the form value <=
		// COMP_TYPE_MAXIMUM accepts 30 and rejects 31, while a test with < would reject drawers.
		public const int COMP_TYPE_MAXIMUM = 30;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComponentType()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComponentType(global::devmgr.versioned.symbol.ComponentType ct)
		{
			this.value = ct.value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComponentType(int i)
		{
			// Stores the int as given, with no check against the range 0 to 30.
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

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Writes the code as one XDR integer with no length prefix, so readers of the
			// enclosing record must expect it at this exact spot.
			xdros.putInt(this.value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Replaces the value with the next integer in the stream, including codes this class
			// has no name for.
			this.value = xdris.getInt();
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// .NET serialization is handed to the IKVM helper, and the protected constructor below
			// restores the fields through the matching readObject call.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected ComponentType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
