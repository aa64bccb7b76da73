/*
 * Wraps one int capability code that travels over the XDR RPC layer as a single bare int, with
 * named constants for the codes. The constructors and setValue store any int without checking it
 * against the constant list, so a decoded value with no named constant is kept as is. xdrEncode
 * and xdrDecode each handle exactly one putInt/getInt with no length prefix, which lets
 * ProductCapabilityList write its elements back to back. .NET serialization does not use the XDR
 * methods; it goes through IKVM's serialization helpers instead.
 */
using System;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class ProductCapability : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// The raw code. It starts at 0, which equals PRODUCT_CAPABILITY_NONE, so a
		// default-constructed instance reads as "none" until a value is set or decoded.
		private int value;
		private const long serialVersionUID = 1L;
		
		// The codes are consecutive from 0 through 57. Nothing in this class maps or validates
		// them, so a code is only meaningful if the encoder and the decoder agree on the same
		// table.
		public const int PRODUCT_CAPABILITY_NONE = 0;
		
		public const int PRODUCT_CAPABILITY_CACHE_BACKUP = 1;
		
		public const int PRODUCT_CAPABILITY_CORE_ISCSI = 2;
		
		public const int PRODUCT_CAPABILITY_DAP520B = 3;
		
		public const int PRODUCT_CAPABILITY_DUAL_PORTED_SATA = 4;
		
		public const int PRODUCT_CAPABILITY_FDE_DRIVE_SUPPORT = 5;
		
		public const int PRODUCT_CAPABILITY_FIELD_REP_CACHE_MEM = 6;
		
		public const int PRODUCT_CAPABILITY_GB_ETH_MGMT_PORT = 7;
		
		public const int PRODUCT_CAPABILITY_INFINIBAND_SUPPORT = 8;
		
		public const int PRODUCT_CAPABILITY_IPV6_MGMT_PORT_IPV6 = 9;
		
		public const int PRODUCT_CAPABILITY_ISCSI_IPV6 = 10;
		
		public const int PRODUCT_CAPABILITY_SAS_SUPPORT = 11;
		
		public const int PRODUCT_CAPABILITY_SIMPLEX = 12;
		
		public const int PRODUCT_CAPABILITY_SMART_BATTERY_MGMT = 13;
		
		public const int PRODUCT_CAPABILITY_CAL6141 = 14;
		
		public const int PRODUCT_CAPABILITY_CAL6334 = 15;
		
		public const int PRODUCT_CAPABILITY_CFG_DB_ADOPTION = 16;
		
		public const int PRODUCT_CAPABILITY_CTRL_LOCKDOWN = 17;
		
		public const int PRODUCT_CAPABILITY_CTRL_STATE_CAPTURE = 18;
		
		public const int PRODUCT_CAPABILITY_DIAG_DATA_CAPTURE = 19;
		
		public const int PRODUCT_CAPABILITY_DRIVE_DATA_RELOCATION = 20;
		
		public const int PRODUCT_CAPABILITY_DRIVE_ENCLOSURE_MISWIRES = 21;
		
		public const int PRODUCT_CAPABILITY_DRIVE_MGMT = 22;
		
		public const int PRODUCT_CAPABILITY_DRIVE_MIX_WITHIN_TRAY = 23;
		
		public const int PRODUCT_CAPABILITY_DRV_CHANNEL_DIAGS = 24;
		
		public const int PRODUCT_CAPABILITY_FEATURE_BUNDLES = 25;
		
		public const int PRODUCT_CAPABILITY_HOST_CONTEXT_AGENT = 26;
		
		public const int PRODUCT_CAPABILITY_IMMEDIATE_HOST_TOPOLOGY = 27;
		
		public const int PRODUCT_CAPABILITY_ONLINE_DRV_FW_DWNLD = 28;
		
		public const int PRODUCT_CAPABILITY_PARENT_RELATIVE_LOCATION = 29;
		
		public const int PRODUCT_CAPABILITY_PARENT_RELATIVE_STATUS = 30;
		
		public const int PRODUCT_CAPABILITY_POMPANO_SUPPORT = 31;
		
		public const int PRODUCT_CAPABILITY_RAID6 = 32;
		
		public const int PRODUCT_CAPABILITY_SOC_STATISTICS = 33;
		
		public const int PRODUCT_CAPABILITY_SUPPORTS_VIRTUALIZATION = 34;
		
		public const int PRODUCT_CAPABILITY_T10 = 35;
		
		public const int PRODUCT_CAPABILITY_INFUSION = 36;
		
		public const int PRODUCT_CAPABILITY_DRIVE_LIMIT_MANAGEMENT = 37;
		
		public const int PRODUCT_CAPABILITY_SFP_PLUS = 38;
		
		public const int PRODUCT_CAPABILITY_ISCSI_10GB_HOST_CARD = 39;
		
		public const int PRODUCT_CAPABILITY_ENHANCED_LUN0_SUPPORT = 40;
		
		public const int PRODUCT_CAPABILITY_ENHANCED_FORMAT_UNIT_SUPPORT = 41;
		
		public const int PRODUCT_CAPABILITY_DRIVE_SIDE_TRUNK_SUPPORT = 42;
		
		public const int PRODUCT_CAPABILITY_SSD_SUPPORT = 43;
		
		public const int PRODUCT_CAPABILITY_BASE_CONTROLLER_DIAGS = 44;
		
		public const int PRODUCT_CAPABILITY_CACHE_MEMORY_DIAGS = 45;
		
		public const int PRODUCT_CAPABILITY_DRIVE_SLOT_LIMIT = 46;
		
		public const int PRODUCT_CAPABILITY_FDE_PROXY_KEY_MGMT = 47;
		
		public const int PRODUCT_CAPABILITY_IOS_SUPPORT = 48;
		
		public const int PRODUCT_CAPABILITY_LOCKOUT_2TB_DRIVES = 49;
		
		public const int PRODUCT_CAPABILITY_PARENT_RELATIVE_MEL = 50;
		
		public const int PRODUCT_CAPABILITY_RAID6_PREREAD_RED_CHECK = 51;
		
		public const int PRODUCT_CAPABILITY_SATA_DRIVE_LOCKOUT = 52;
		
		public const int PRODUCT_CAPABILITY_SYSLOG_MSGS = 53;
		
		public const int PRODUCT_CAPABILITY_WEMBLEY_ENCLOSURE = 54;
		
		public const int PRODUCT_CAPABILITY_CACHE_BACKUP_DEVICE_DIAGS = 55;
		
		public const int PRODUCT_CAPABILITY_HIC_DIAGS = 56;
		
		public const int PRODUCT_CAPABILITY_SET_TRAY_ATTRIBUTES = 57;
		
		public ProductCapability()
		{
		}
		
		// Copies the int only, so the new object does not change when pc changes. A null pc throws
		// on the field read.
		public ProductCapability(ProductCapability pc)
		{
			value = pc.value;
		}
		
		public ProductCapability(int i)
		{
			value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		// Any int is accepted, including values that have no named constant.
		public virtual void setValue(int i)
		{
			value = i;
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// No length slot is written, so the reader must already know that one int of this type
			// comes next at this position.
			xdros.putInt(value);
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads exactly one int. There is no bounds framing, so a caller that is out of step
			// with the stream gets whatever int comes next.
			value = xdris.getInt();
		}
		// This method is protected and virtual so that a subclass can extend .NET serialization.
		// The explicit ISerializable implementation below forwards to it.
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		// This is the deserialization constructor called by the .NET formatter. It refills the
		// fields with IKVM's readObject rather than through xdrDecode.
		[HideFromJava]
		protected ProductCapability(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		// Lets an instance be passed where a java.io.Serializable value is expected, by storing
		// the reference inside that struct.
		public static implicit operator java.io.Serializable(ProductCapability capability)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = capability;
			return result;
		}
	}
}
