/*
 * Defines integer and string constants: byte widths of addresses and identifiers, port numbers,
 * inclusive minimum/maximum pairs, transfer chunk sizes, negative status and sentinel codes, and
 * struct version numbers. The nested __Fields class repeats every constant with the same value and
 * is marked HideFromJava. Any edit or addition must be made in both places, or the two copies will
 * disagree.
 */
using IKVM.Attributes;
using ikvm.@internal;


namespace devmgr.versioned.symbol
{
	[SourceFile(null)]
	public interface SYMbolAPIConstants
	{
		public const int AUTH_SYMBOL = -1430533119;

		/// <summary>
		/// Several constants share -1: CHANNEL_PORT_UNKNOWN, DIAG_ALL_CHANNELS,
		/// PARITY_CHK_SUCCESSFUL, SPINDLE_SPEED_UNKNOWN, TRAY_POSITION_UNKNOWN and
		/// HOST_TYPE_INDEX_INVALID. A raw -1 therefore only has meaning when compared against the
		/// constant for the field at hand.
		/// </summary>
		public const int CHANNEL_PORT_UNKNOWN = -1;

		/// <summary>
		/// CONTROLLER_REF_BYTES (12) is shorter than REF_BYTES (20), so buffers sized for one
		/// reference kind do not fit the other.
		/// </summary>
		public const int CONTROLLER_REF_BYTES = 12;

		public const int DDC_NULL_TAG = 0;

		public const int DIAG_ALL_CHANNELS = -1;

		public const int DIAG_PATTERN_SIZE = 64;

		/// <summary>
		/// 255 is the largest value an unsigned byte can hold, 0xFF.
		/// </summary>
		public const int FW_VERSION_WILDCARD = 255;

		public const int HOST_PORT_NAME_BYTES = 8;

		/// <summary>
		/// Address widths match the standard sizes: 4 bytes for IPv4, 16 for IPv6, 6 for a MAC
		/// address and 8 for a SAS address.
		/// </summary>
		public const int IPV4_ADDRESS_BYTES = 4;

		public const int IPV6_ADDRESS_BYTES = 16;

		public const int ISCSI_ALIAS_BYTES = 255;

		/// <summary>
		/// 3260, 3205 and 514 are the well-known iSCSI, iSNS and syslog ports.
		/// </summary>
		public const int ISCSI_DEFAULT_TCP_LISTEN_PORT = 3260;

		public const int ISCSI_ISID_BYTES = 6;

		/// <summary>
		/// 223 bytes is the iSCSI name length limit. Aliases get 255 bytes instead.
		/// </summary>
		public const int ISCSI_NAME_BYTES = 223;

		public const int ISNS_SERVER_DEFAULT_TCP_LISTEN_PORT = 3205;

		public const int MAC_ADDRESS_BYTES = 6;

		/// <summary>
		/// A class name held as a string, so nothing checks at compile time that such a class
		/// exists.
		/// </summary>
		public const string MANAGEMENT_CLASS = "devmgr.v1070api16.Manager";

		/// <summary>
		/// Tray IDs are bounded 0 to 99 inclusive together with the MIN_ constants below. The
		/// ALLOWED_CTRL and CONFIGURABLE pairs hold equal values.
		/// </summary>
		public const int MAX_ALLOWED_CTRL_TRAY_ID_NUMBER = 99;

		public const int MAX_CHANNELS = 6;

		public const int MAX_CONFIGURABLE_TRAY_ID = 99;

		/// <summary>
		/// 131072 = 128 × 1024. That is four times MAX_FW_CHUNK, which is 32768 = 32 × 1024.
		/// </summary>
		public const int MAX_DDC_CHUNK = 131072;

		/// <summary>
		/// 3145728 = 3 × 1048576, that is, 3 MiB.
		/// </summary>
		public const int MAX_DEBUG_INFO_CHUNK_SIZE = 3145728;

		/// <summary>
		/// 9000 and 1500 are the usual jumbo and standard Ethernet payload sizes in bytes.
		/// </summary>
		public const int MAX_ETHERNET_JUMBO_PAYLOAD_SIZE = 9000;

		public const int MAX_ETHERNET_STANDARD_PAYLOAD_SIZE = 1500;

		public const int MAX_FIBRE_INTERFACES = 2;

		public const int MAX_FW_CHUNK = 32768;

		public const int MAX_FW_PREFIX_LENGTH = 15;

		/// <summary>
		/// Together with MIN_ISCSI_SELECTABLE_TCP_PORT (49152), this bounds 49152 to 65535, the
		/// dynamic port range. The default 3260 lies outside it.
		/// </summary>
		public const int MAX_ISCSI_SELECTABLE_TCP_PORT = 65535;

		/// <summary>
		/// Priority is bounded 1 to 7 with MIN_OUTBOUND_PACKET_PRIORITY, so 0 is below the minimum
		/// even though three bits could hold it.
		/// </summary>
		public const int MAX_OUTBOUND_PACKET_PRIORITY = 7;

		public const int MAX_PARENT_DEPTH = 5;

		public const int MAX_SA_TRAYS = 64;

		public const int MAX_SNAPSHOT_COLLECTION_SIZE = 64;

		public const int MAX_TEST_ID = 3;

		public const int MAX_TEST_RESULTS = 18;

		/// <summary>
		/// VLAN IDs run 1 to 4094 with MIN_VLAN_ID, so 0 and 4095 fall outside the range.
		/// </summary>
		public const int MAX_VLAN_ID = 4094;

		/// <summary>
		/// 1023 = 2^10 − 1.
		/// </summary>
		public const int MCR_MAX_RECORD_NUM = 1023;

		public const int MCR_MAX_XFER_COUNT = 128;

		public const int MCR_TOTAL_GROUP_COUNT = 3;

		public const int MEL_MAX_COMP_LOCATION_SIZE = 60;

		public const int MEL_MAX_XFER_COUNT = 64;

		public const int MIN_ALLOWED_CTRL_TRAY_ID_NUMBER = 0;

		public const int MIN_CONFIGURABLE_TRAY_ID = 0;

		public const int MIN_ISCSI_SELECTABLE_TCP_PORT = 49152;

		public const int MIN_OUTBOUND_PACKET_PRIORITY = 1;

		public const int MIN_VLAN_ID = 1;

		public const int MIN_VOLUME_SIZE = 0;

		public const int NUMBER_OF_ALGORITHMS = 6;

		public const int NUMBER_OUI_BYTES = 3;

		public const int NVSRAM_VERSION_LENGTH = 17;

		/// <summary>
		/// Parity-check results use the distinct negatives -1 to -5, with -1 meaning success. No
		/// non-negative value is among these codes.
		/// </summary>
		public const int PARITY_CHK_INTERRUPTED = -5;

		public const int PARITY_CHK_IOERROR = -3;

		public const int PARITY_CHK_MISMATCH = -2;

		public const int PARITY_CHK_NOTRUNNING = -4;

		public const int PARITY_CHK_SUCCESSFUL = -1;

		/// <summary>
		/// For both passwords and UAL text, the byte limits are exactly twice the character limits
		/// (60 versus 30). A string can pass one check and fail the other.
		/// </summary>
		public const int PASSWD_MAX_BYTES = 60;

		public const int PASSWD_MAX_CHARS = 30;

		public const int PORT = 2463;

		public const int REF_BYTES = 20;

		public const int RVM_MAX_SAMPLE_TIMES = 256;

		public const int SAS_ADDRESS_BYTES = 8;

		public const int SPINDLE_SPEED_UNKNOWN = -1;

		public const int SYSLOG_DEFAULT_UDP_PORT = 514;

		public const int TRAY_ATTR_ASSET_TAG_MAX_LENGTH = 10;

		public const int TRAY_ATTR_CHASSIS_NAME_MAX_LENGTH = 32;

		public const int TRAY_ATTR_SERVICE_TAG_MAX_LENGTH = 10;

		public const int TRAY_POSITION_UNKNOWN = -1;

		public const int UAL_MAX_BYTES = 60;

		public const int UAL_MAX_CHARS = 30;

		public const int VERSION_BYTES = 4;

		/// <summary>
		/// These are version numbers, not sizes: 301 for the component struct, 302 for the
		/// controller struct and 2 for the tray position struct.
		/// </summary>
		public const int VERSION_COMPONENT_STRUCT = 301;

		public const int VERSION_CONTROLLER_STRUCT = 302;

		public const int VERSION_TRAY_POSITION_STRUCT = 2;

		public const int HOST_TYPE_INDEX_INVALID = -1;

		public const int IB_HOST_PORT_NAME_BYTES = 16;

		/// <summary>
		/// Each entry here must stay identical in name and value to its counterpart above.
		/// </summary>
		[HideFromJava]
		public static class __Fields
		{
			public const int AUTH_SYMBOL = -1430533119;

			public const int CHANNEL_PORT_UNKNOWN = -1;

			public const int CONTROLLER_REF_BYTES = 12;

			public const int DDC_NULL_TAG = 0;

			public const int DIAG_ALL_CHANNELS = -1;

			public const int DIAG_PATTERN_SIZE = 64;

			public const int FW_VERSION_WILDCARD = 255;

			public const int HOST_PORT_NAME_BYTES = 8;

			public const int IPV4_ADDRESS_BYTES = 4;

			public const int IPV6_ADDRESS_BYTES = 16;

			public const int ISCSI_ALIAS_BYTES = 255;

			public const int ISCSI_DEFAULT_TCP_LISTEN_PORT = 3260;

			public const int ISCSI_ISID_BYTES = 6;

			public const int ISCSI_NAME_BYTES = 223;

			public const int ISNS_SERVER_DEFAULT_TCP_LISTEN_PORT = 3205;

			public const int MAC_ADDRESS_BYTES = 6;

			public const string MANAGEMENT_CLASS = "devmgr.v1070api16.Manager";

			public const int MAX_ALLOWED_CTRL_TRAY_ID_NUMBER = 99;

			public const int MAX_CHANNELS = 6;

			public const int MAX_CONFIGURABLE_TRAY_ID = 99;

			public const int MAX_DDC_CHUNK = 131072;

			public const int MAX_DEBUG_INFO_CHUNK_SIZE = 3145728;

			public const int MAX_ETHERNET_JUMBO_PAYLOAD_SIZE = 9000;

			public const int MAX_ETHERNET_STANDARD_PAYLOAD_SIZE = 1500;

			public const int MAX_FIBRE_INTERFACES = 2;

			public const int MAX_FW_CHUNK = 32768;

			public const int MAX_FW_PREFIX_LENGTH = 15;

			public const int MAX_ISCSI_SELECTABLE_TCP_PORT = 65535;

			public const int MAX_OUTBOUND_PACKET_PRIORITY = 7;

			public const int MAX_PARENT_DEPTH = 5;

			public const int MAX_SA_TRAYS = 64;

			public const int MAX_SNAPSHOT_COLLECTION_SIZE = 64;

			public const int MAX_TEST_ID = 3;

			public const int MAX_TEST_RESULTS = 18;

			public const int MAX_VLAN_ID = 4094;

			public const int MCR_MAX_RECORD_NUM = 1023;

			public const int MCR_MAX_XFER_COUNT = 128;

			public const int MCR_TOTAL_GROUP_COUNT = 3;

			public const int MEL_MAX_COMP_LOCATION_SIZE = 60;

			public const int MEL_MAX_XFER_COUNT = 64;

			public const int MIN_ALLOWED_CTRL_TRAY_ID_NUMBER = 0;

			public const int MIN_CONFIGURABLE_TRAY_ID = 0;

			public const int MIN_ISCSI_SELECTABLE_TCP_PORT = 49152;

			public const int MIN_OUTBOUND_PACKET_PRIORITY = 1;

			public const int MIN_VLAN_ID = 1;

			public const int MIN_VOLUME_SIZE = 0;

			public const int NUMBER_OF_ALGORITHMS = 6;

			public const int NUMBER_OUI_BYTES = 3;

			public const int NVSRAM_VERSION_LENGTH = 17;

			public const int PARITY_CHK_INTERRUPTED = -5;

			public const int PARITY_CHK_IOERROR = -3;

			public const int PARITY_CHK_MISMATCH = -2;

			public const int PARITY_CHK_NOTRUNNING = -4;

			public const int PARITY_CHK_SUCCESSFUL = -1;

			public const int PASSWD_MAX_BYTES = 60;

			public const int PASSWD_MAX_CHARS = 30;

			public const int PORT = 2463;

			public const int REF_BYTES = 20;

			public const int RVM_MAX_SAMPLE_TIMES = 256;

			public const int SAS_ADDRESS_BYTES = 8;

			public const int SPINDLE_SPEED_UNKNOWN = -1;

			public const int SYSLOG_DEFAULT_UDP_PORT = 514;

			public const int TRAY_ATTR_ASSET_TAG_MAX_LENGTH = 10;

			public const int TRAY_ATTR_CHASSIS_NAME_MAX_LENGTH = 32;

			public const int TRAY_ATTR_SERVICE_TAG_MAX_LENGTH = 10;

			public const int TRAY_POSITION_UNKNOWN = -1;

			public const int UAL_MAX_BYTES = 60;

			public const int UAL_MAX_CHARS = 30;

			public const int VERSION_BYTES = 4;

			public const int VERSION_COMPONENT_STRUCT = 301;

			public const int VERSION_CONTROLLER_STRUCT = 302;

			public const int VERSION_TRAY_POSITION_STRUCT = 2;

			public const int HOST_TYPE_INDEX_INVALID = -1;

			public const int IB_HOST_PORT_NAME_BYTES = 16;
		}
	}
}
