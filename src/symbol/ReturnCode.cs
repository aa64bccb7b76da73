/*
 * ReturnCode holds one integer status code that travels through an XDR-based RPC layer, and it
 * names each known code as a constant. A code gets into an instance through a constructor,
 * setValue or xdrDecode. It leaves through getValue or xdrEncode, which writes it as a single
 * integer. The class also takes part in both Java-style and .NET serialization through the IKVM
 * runtime helpers. None of these paths checks the number against the named constants, so any int
 * passes through unchanged.
 */
using System;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// The Implements attribute repeats the XDRType and SYMbolAPIConstants interfaces from the base
	/// list as strings. If either list changes, change the other to match so both views of the type
	/// agree.
	/// </summary>
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class ReturnCode : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// The field holds the raw status number, and it is the only instance state. It starts at
		// 0, which equals RETCODE_UNINITIALIZED. Every write stores the int as given, with no
		// lookup against the constants below.
		private int value;

		// This is the Java serialization version identifier for the class. Under Java
		// serialization rules, changing it makes streams written with the old value unreadable.
		private const long serialVersionUID = 1L;

		// This zero is also the field's default, so a ReturnCode built with the parameterless
		// constructor reports this code until something assigns a value.
		public const int RETCODE_UNINITIALIZED = 0;

		// Success is 1, not 0, because 0 means unset. A test for success must compare against
		// RETCODE_OK rather than against zero or a "nonzero" check.
		public const int RETCODE_OK = 1;

		public const int RETCODE_ERROR = 2;

		// Codes from 2 upward are distinct named outcomes. Nothing in this class groups them into
		// failures and successes, so callers must compare against specific constants.
		public const int RETCODE_BUSY = 3;

		public const int RETCODE_ILLEGAL_PARAM = 4;

		public const int RETCODE_NO_HEAP = 5;

		public const int RETCODE_DRIVE_NOT_EXIST = 6;

		public const int RETCODE_DRIVE_NOT_UNASSIGNED = 7;

		public const int RETCODE_NO_SPARES_ASSIGNED = 8;

		// RETCODE_SOME_SPARES_ASSIGNED and RETCODE_NO_SPARES_ASSIGNED above form a partial/none
		// pair. Codes 55 and 56 mirror them for deassignment.
		public const int RETCODE_SOME_SPARES_ASSIGNED = 9;

		public const int RETCODE_VOLUME_NOT_EXIST = 10;

		public const int RETCODE_VOLUME_RECONFIGURING = 11;

		public const int RETCODE_NOT_DUAL_ACTIVE = 12;

		public const int RETCODE_TRY_ALTERNATE = 13;

		public const int RETCODE_BACKGROUND = 14;

		public const int RETCODE_NOT_IMPLEMENTED = 15;

		public const int RETCODE_RESERVATION_CONFLICT = 16;

		public const int RETCODE_VOLUME_DEAD = 17;

		public const int RETCODE_INTERNAL_ERROR = 18;

		public const int RETCODE_INVALID_REQUEST = 19;

		public const int RETCODE_ICON_FAILURE = 20;

		public const int RETCODE_VOLUME_FORMATTING = 21;

		public const int RETCODE_ALT_REMOVED = 22;

		public const int RETCODE_CACHE_SYNC_FAILURE = 23;

		public const int RETCODE_INVALID_FILE = 24;

		public const int RETCODE_RECONFIG_SMALL_DACSTORE = 25;

		public const int RETCODE_RECONFIG_FAILURE = 26;

		public const int RETCODE_NVRAM_ERROR = 27;

		public const int RETCODE_FLASH_ERROR = 28;

		public const int RETCODE_AUTH_FAIL_PARAM = 29;

		public const int RETCODE_AUTH_FAIL_PASSWORD = 30;

		public const int RETCODE_MEM_PARITY_ERROR = 31;

		public const int RETCODE_INVALID_CONTROLLERREF = 32;

		public const int RETCODE_INVALID_VOLUMEGROUPREF = 33;

		public const int RETCODE_INVALID_VOLUMEREF = 34;

		public const int RETCODE_INVALID_DRIVEREF = 35;

		public const int RETCODE_INVALID_FREEEXTENTREF = 36;

		public const int RETCODE_VOLUME_OFFLINE = 37;

		public const int RETCODE_VOLUME_NOT_OPTIMAL = 38;

		public const int RETCODE_MODESENSE_ERROR = 39;

		public const int RETCODE_INVALID_SEGMENTSIZE = 40;

		public const int RETCODE_INVALID_CACHEBLKSIZE = 41;

		public const int RETCODE_INVALID_FLUSH_THRESHOLD = 42;

		public const int RETCODE_INVALID_FLUSH_AMOUNT = 43;

		public const int RETCODE_INVALID_LABEL = 44;

		public const int RETCODE_INVALID_CACHE_MODIFIER = 45;

		public const int RETCODE_INVALID_READAHEAD = 46;

		public const int RETCODE_INVALID_RECONPRIORITY = 47;

		public const int RETCODE_INVALID_SCANPERIOD = 48;

		public const int RETCODE_INVALID_TRAYPOS_LENGTH = 49;

		public const int RETCODE_INVALID_REGIONID = 50;

		public const int RETCODE_INVALID_FIBREID = 51;

		public const int RETCODE_INVALID_ENCRYPTION = 52;

		public const int RETCODE_INVALID_RAIDLEVEL = 53;

		public const int RETCODE_INVALID_EXPANSION_LIST = 54;

		// Values 55 and 56 mirror 8 and 9, keeping the "none" code one below the "some" code in
		// both pairs.
		public const int RETCODE_NO_SPARES_DEASSIGNED = 55;

		public const int RETCODE_SOME_SPARES_DEASSIGNED = 56;

		public const int RETCODE_PART_DUP_ID = 57;

		public const int RETCODE_PART_LABEL_INVALID = 58;

		public const int RETCODE_PART_NODE_NONEXISTENT = 59;

		public const int RETCODE_PART_PORT_ID_INVALID = 60;

		public const int RETCODE_PART_VOLUME_NONEXISTENT = 61;

		public const int RETCODE_PART_LUN_COLLISION = 62;

		public const int RETCODE_MAX_VOL_MAPPING_EXCEEDED = 63;

		public const int RETCODE_PART_MAPPING_NONEXISTENT = 64;

		public const int RETCODE_PART_NO_HOSTPORTS = 65;

		public const int RETCODE_IMAGE_TRANSFERRED = 66;

		public const int RETCODE_FILE_TOO_LARGE = 67;

		public const int RETCODE_INVALID_OFFSET = 68;

		public const int RETCODE_OVERRUN = 69;

		public const int RETCODE_INVALID_CHUNKSIZE = 70;

		public const int RETCODE_INVALID_TOTALSIZE = 71;

		public const int RETCODE_DOWNLOAD_NOT_PERMITTED = 72;

		public const int RETCODE_SPAWN_ERROR = 73;

		public const int RETCODE_VOLTRANSFER_ERROR = 74;

		public const int RETCODE_INVALID_DLSTATE = 75;

		public const int RETCODE_CACHECONFIG_ERROR = 76;

		public const int RETCODE_DOWNLOAD_IN_PROGRESS = 77;

		public const int RETCODE_DRIVE_NOT_OPTIMAL = 78;

		public const int RETCODE_DRIVE_REMOVED = 79;

		public const int RETCODE_DUPLICATE_DRIVES = 80;

		public const int RETCODE_NUMDRIVES_ADDITIONAL = 81;

		public const int RETCODE_NUMDRIVES_GROUP = 82;

		public const int RETCODE_DRIVE_TOO_SMALL = 83;

		public const int RETCODE_CAPACITY_CONSTRAINED = 84;

		public const int RETCODE_MAX_VOLUMES_EXCEEDED = 85;

		public const int RETCODE_PART_IS_UTM_LUN = 86;

		public const int RETCODE_SOME_SPARES_TOO_SMALL = 87;

		public const int RETCODE_SPARES_SMALL_UNASSIGNED = 88;

		public const int RETCODE_TOO_MANY_PARTITIONS = 89;

		public const int RETCODE_PARITY_SCAN_IN_PROGRESS = 90;

		public const int RETCODE_INVALID_SAFE_ID = 91;

		public const int RETCODE_INVALID_SAFE_KEY = 92;

		public const int RETCODE_INVALID_SAFE_CAPABILITY = 93;

		public const int RETCODE_INVALID_SAFE_VERSION = 94;

		public const int RETCODE_PARTITIONS_DISABLED = 95;

		public const int RETCODE_DRIVE_DOWNLOAD_FAILED = 96;

		public const int RETCODE_ESM_DOWNLOAD_FAILED = 97;

		public const int RETCODE_ESM_PARTIAL_UPDATE = 98;

		public const int RETCODE_UTM_CONFLICT = 99;

		public const int RETCODE_NO_VOLUMES = 100;

		public const int RETCODE_AUTH_FAIL_READPASSWORD = 101;

		public const int RETCODE_PART_CRTE_FAIL_TBL_FULL = 102;

		public const int RETCODE_ATTEMPT_TO_SET_LOCAL = 103;

		public const int RETCODE_INVALID_HOST_TYPE_INDEX = 104;

		public const int RETCODE_FAIL_VOLUME_VISIBLE = 105;

		public const int RETCODE_NO_DELETE_UTM_IN_USE = 106;

		public const int RETCODE_INVALID_LUN = 107;

		public const int RETCODE_UTM_TOO_MANY_MAPS = 108;

		public const int RETCODE_DIAG_READ_FAILURE = 109;

		public const int RETCODE_DIAG_SRC_LINK_DOWN = 110;

		public const int RETCODE_DIAG_WRITE_FAILURE = 111;

		public const int RETCODE_DIAG_LOOPBACK_ERROR = 112;

		public const int RETCODE_DIAG_TIMEOUT = 113;

		public const int RETCODE_DIAG_IN_PROGRESS = 114;

		public const int RETCODE_DIAG_NO_ALT = 115;

		public const int RETCODE_DIAG_ICON_SEND_ERR = 116;

		public const int RETCODE_DIAG_INIT_ERR = 117;

		public const int RETCODE_DIAG_MODE_ERR = 118;

		public const int RETCODE_DIAG_INVALID_TEST_ID = 119;

		public const int RETCODE_DIAG_DRIVE_ERR = 120;

		public const int RETCODE_DIAG_LOCK_ERR = 121;

		public const int RETCODE_DIAG_CONFIG_ERR = 122;

		public const int RETCODE_DIAG_NO_CACHE_MEM = 123;

		public const int RETCODE_DIAG_NOT_QUIESCED = 124;

		public const int RETCODE_DIAG_UTM_NOT_ENABLED = 125;

		public const int RETCODE_INVALID_MODE_SWITCH = 126;

		public const int RETCODE_INVALID_PORTNAME = 127;

		public const int RETCODE_DUPLICATE_VOL_MAPPING = 128;

		public const int RETCODE_MAX_SNAPS_PER_BASE_EXCEEDED = 129;

		public const int RETCODE_MAX_SNAPS_EXCEEDED = 130;

		public const int RETCODE_INVALID_BASEVOL = 131;

		public const int RETCODE_SNAP_NOT_AVAILABLE = 132;

		public const int RETCODE_NOT_DISABLED = 133;

		public const int RETCODE_SNAPSHOT_FEATURE_DISABLED = 134;

		public const int RETCODE_REPOSITORY_OFFLINE = 135;

		public const int RETCODE_REPOSITORY_RECONFIGURING = 136;

		public const int RETCODE_ROLLBACK_IN_PROGRESS = 137;

		public const int RETCODE_NUM_VOLUMES_GROUP = 138;

		public const int RETCODE_GHOST_VOLUME = 139;

		public const int RETCODE_REPOSITORY_MISSING = 140;

		public const int RETCODE_INVALID_REPOSITORY_LABEL = 141;

		public const int RETCODE_INVALID_SNAP_LABEL = 142;

		public const int RETCODE_INVALID_ROLLBACK_PRIORITY = 143;

		public const int RETCODE_INVALID_WARN_THRESHOLD = 144;

		public const int RETCODE_CANNOT_MAP_VOLUME = 145;

		public const int RETCODE_CANNOT_FORMAT_VOLUME = 146;

		public const int RETCODE_DST_NOT_FIBRE = 147;

		public const int RETCODE_REPOSITORY_TOO_SMALL = 148;

		public const int RETCODE_REPOSITORY_FAILED = 149;

		public const int RETCODE_BASE_VOLUME_FAILED = 150;

		public const int RETCODE_BASE_VOLUME_OFFLINE = 151;

		public const int RETCODE_BASE_VOLUME_FORMATTING = 152;

		public const int RETCODE_METADATA_VOL_NONEXISTENT = 153;

		public const int RETCODE_RVM_FEATURE_DISABLED = 154;

		public const int RETCODE_MIRRORS_PRESENT = 155;

		public const int RETCODE_RVM_FEATURE_DEACTIVATED = 156;

		public const int RETCODE_MAX_MIRRORS_EXCEEDED = 157;

		public const int RETCODE_INVALID_MIRROR_CANDIDATE_VOL = 158;

		public const int RETCODE_INVALID_MIRRORVOL = 159;

		public const int RETCODE_METADATA_ALREADY_EXISTS = 160;

		public const int RETCODE_METADATA_MISSING = 161;

		public const int RETCODE_METADATA_OFFLINE = 162;

		public const int RETCODE_METADATA_RECONFIGURING = 163;

		public const int RETCODE_LOCAL_ROLE_CHANGE_FAILED = 164;

		public const int RETCODE_REMOTE_ROLE_CHANGE_FAILED = 165;

		public const int RETCODE_LOCAL_ROLE_CHANGE_SUCCESSFUL = 166;

		public const int RETCODE_ONLY_LOCAL_MIRROR_DELETED = 167;

		public const int RETCODE_NO_VALID_MIRROR_CANDIDATE = 168;

		public const int RETCODE_REMOTE_MAX_MIRRORS_EXCEEDED = 169;

		public const int RETCODE_REMOTE_RVM_FEATURE_DISABLED = 170;

		public const int RETCODE_REMOTE_METADATA_VOL_NONEXISTENT = 171;

		public const int RETCODE_NOT_REGISTERED = 172;

		public const int RETCODE_REMOTE_INVALID_CFG_GEN = 173;

		public const int RETCODE_LOCAL_ROLE_CHANGED_NOT_FORCED = 174;

		public const int RETCODE_REMOTE_ROLE_CHANGED_LOCAL_FAILED = 175;

		public const int RETCODE_RVM_SPM_ERROR = 176;

		public const int RETCODE_REMOTE_AUTH_FAIL_PASSWORD = 177;

		public const int RETCODE_RVM_VERSION_MISMATCH = 178;

		public const int RETCODE_RVM_REMOTE_ARRAY_ERROR = 179;

		public const int RETCODE_RVM_COMMUNICATION_ERROR = 180;

		public const int RETCODE_RVM_FIBRE_ERROR = 181;

		public const int RETCODE_MIRROR_VOL_NOT_PRIMARY = 182;

		public const int RETCODE_SEC_NOT_PROMOTEABLE = 183;

		public const int RETCODE_PRI_NOT_DEMOTEABLE = 184;

		public const int RETCODE_METADATA_CHILD_DELETION = 185;

		public const int RETCODE_RMTVOL_ORPHAN_DELETION = 186;

		public const int RETCODE_RVM_ACTIVATE_DISALLOWED = 187;

		public const int RETCODE_INVALID_TRAYREF = 188;

		public const int RETCODE_PARTIAL_DELETION = 189;

		public const int RETCODE_DEFAULT_UTM_COLLISION = 190;

		public const int RETCODE_INVALID_COPY_PRIORITY = 191;

		public const int RETCODE_INVALID_VOLUMECOPYREF = 192;

		public const int RETCODE_COPY_CHANGE_FAILED = 193;

		public const int RETCODE_COPY_ACTIVE = 194;

		public const int RETCODE_COPY_INACTIVE = 195;

		public const int RETCODE_COPY_INCOMPATIBLE_SOURCE = 196;

		public const int RETCODE_COPY_INCOMPATIBLE_TARGET = 197;

		public const int RETCODE_COPY_GHOST_SOURCE = 198;

		public const int RETCODE_COPY_GHOST_TARGET = 199;

		public const int RETCODE_COPY_INVALID_SOURCE_REF = 200;

		public const int RETCODE_COPY_INVALID_TARGET_REF = 201;

		public const int RETCODE_COPY_INVALID_SOURCE_STATE = 202;

		public const int RETCODE_COPY_INVALID_TARGET_STATE = 203;

		public const int RETCODE_COPY_SOURCE_RECONFIG = 204;

		public const int RETCODE_COPY_TARGET_RECONFIG = 205;

		public const int RETCODE_COPY_TARGET_TOO_SMALL = 206;

		public const int RETCODE_COPY_TARGET_LIMIT = 207;

		public const int RETCODE_MAX_VOLUME_COPYS_EXCEEDED = 208;

		public const int RETCODE_COPY_SOURCE_RESERVATION = 209;

		public const int RETCODE_COPY_TARGET_RESERVATION = 210;

		public const int RETCODE_COPY_SOURCE_FORMAT = 211;

		public const int RETCODE_COPY_TARGET_FORMAT = 212;

		public const int RETCODE_COPY_START_FAILED = 213;

		public const int RETCODE_COPY_STOP_FAILED = 214;

		public const int RETCODE_VOLCOPY_FEATURE_DISABLED = 215;

		public const int RETCODE_WRITE_LOCK = 216;

		public const int RETCODE_CANNOT_RECONFIGURE = 217;

		public const int RETCODE_AUTH_FAIL_CONT_LOCKOUT = 218;

		public const int RETCODE_PR_RESERVATION_CONFLICT = 219;

		public const int RETCODE_REG_DELETE_FAILED = 220;

		public const int RETCODE_BATTERY_NOT_IN_CONFIG = 221;

		public const int RETCODE_BATTERY_MISSING = 222;

		public const int RETCODE_NO_CHANNEL = 223;

		public const int RETCODE_RVM_OPER_NOT_ALLOWED_ON_SEC = 224;

		public const int RETCODE_DATA_REDUNDANCY_REQUIRED = 225;

		public const int RETCODE_COPY_SOURCE_ZERO_CAPACITY = 226;

		public const int RETCODE_INV_HOSTLUN_DEFINE_MAPPING = 227;

		public const int RETCODE_INV_HOSTLUN_MOVE_MAPPING = 228;

		public const int RETCODE_INV_HOSTLUN_DEFINE_HOSTTYPE = 229;

		public const int RETCODE_INV_HOSTLUN_MOVE_HOSTPORT = 230;

		public const int RETCODE_FW_INCOMPATIBLE = 231;

		public const int RETCODE_MIRROR_ALREADY_SUSPENDED = 232;

		public const int RETCODE_INSUFF_LOCAL_MIR_REP_RESOURCES = 233;

		public const int RETCODE_INSUFF_REMT_MIR_REP_RESOURCES = 234;

		public const int RETCODE_GHOST_HAS_UNREADABLE_SECTORS = 235;

		public const int RETCODE_RVM_COMM_STAT_RECOVERED_TIMEOUT = 236;

		public const int RETCODE_RVM_COMM_STAT_RECOVERED_DELAY = 237;

		public const int RETCODE_RVM_COMM_STAT_NOT_READY = 238;

		public const int RETCODE_RVM_COMM_STAT_TIMEOUT = 239;

		public const int RETCODE_RVM_COMM_STAT_CHANNEL_FAILURE = 240;

		public const int RETCODE_RVM_COMM_STAT_NETWORK_FAILURE = 241;

		public const int RETCODE_RVM_COMM_STAT_DEVICE_MISSING = 242;

		public const int RETCODE_RVM_COMM_STAT_LOGIN_REJECTED = 243;

		public const int RETCODE_RVM_COMM_STAT_LOGIN_FAILURE = 244;

		public const int RETCODE_RVM_COMM_STAT_INV_NUM_SAMPLES_REQD = 245;

		public const int RETCODE_RVM_QUIESCENCE_IN_PROGRESS = 246;

		public const int RETCODE_RVM_INVALID_REMOTEVOL = 247;

		public const int RETCODE_SOD_IN_PROGRESS = 248;

		public const int RETCODE_INVALID_DRIVES = 249;

		public const int RETCODE_INVALID_SETID = 250;

		public const int RETCODE_INVALID_SETSIZE = 251;

		public const int RETCODE_MISSING_DATA = 252;

		public const int RETCODE_QUIESCENCE_FAILED = 253;

		public const int RETCODE_VALIDATION_ERROR = 254;

		public const int RETCODE_DOWNLOAD_HALTED = 255;

		// RETCODE_ALL_FAILED (256) and RETCODE_PARTIAL_OK (257) sit next to each other. They are
		// separate values, so a caller that checks only for RETCODE_OK treats 257 as not OK.
		public const int RETCODE_ALL_FAILED = 256;

		public const int RETCODE_PARTIAL_OK = 257;

		public const int RETCODE_OBSOLETE = 258;

		public const int RETCODE_USM_CLEAR_FAILED = 259;

		public const int RETCODE_CONTROLLER_IN_SERVICE_MODE = 260;

		public const int RETCODE_INVALID_DRIVE = 261;

		public const int RETCODE_DATABASE_ERROR = 262;

		public const int RETCODE_BACKGROUND_AUTOCFG = 263;

		public const int RETCODE_AUTOCFG_INPROGRESS = 264;

		public const int RETCODE_UNSUPPORTED_LHA_SATA_ESM = 265;

		public const int RETCODE_PARITY_SCAN_FAILED = 266;

		public const int RETCODE_PARITY_REPAIR_FAILED = 267;

		public const int RETCODE_MEDIA_REPAIR_FAILED = 268;

		public const int RETCODE_MIRROR_DEGRADED = 269;

		public const int RETCODE_PROHIBITED_BY_MDT_RESTRICTIONS = 270;

		public const int RETCODE_PROHIBITED_BY_GOLD_KEY_RESTRICTIONS = 271;

		public const int RETCODE_SAFE_CONTROLLER_NOT_SUBJECT_TO_GOLD_KEY = 272;

		public const int RETCODE_SAFE_MDT_NOT_PREMIUM_FEATURE = 273;

		public const int RETCODE_ALARM_NOT_PRESENT = 274;

		public const int RETCODE_DLT_NOT_COMPLETED = 275;

		public const int RETCODE_DEPENDANCY_ERROR = 276;

		public const int RETCODE_CDM_DATABASE_FULL = 277;

		public const int RETCODE_REQUIRED_CONDITION_NOT_PRESENT = 278;

		public const int RETCODE_DDC_UNAVAIL = 279;

		public const int RETCODE_DDC_ILLEGAL_PARAM = 280;

		public const int RETCODE_INVALID_DDC_TAG = 281;

		// Value 282 is skipped between RETCODE_INVALID_DDC_TAG (281) and this constant. A decoded
		// 282 is stored but matches no name here.
		public const int RETCODE_HOSTTYPE_CONFLICT = 283;

		public const int RETCODE_PORT_CONFLICT = 284;

		public const int RETCODE_INVALID_HOSTTYPE_STRING = 285;

		public const int RETCODE_INVALID_PROTOCOL = 286;

		public const int RETCODE_PORT_REMOVED = 287;

		public const int RETCODE_DISABLE_NOT_PERMITTED = 288;

		public const int RETCODE_PROHIBITED_BY_DRIVE_TRAY_LIMIT = 289;

		public const int RETCODE_INVALID_ESMREF = 290;

		public const int RETCODE_INVALID_BUNDLE_MIGRATION = 291;

		public const int RETCODE_INVALID_BUNDLE_KEY = 292;

		public const int RETCODE_NO_SPARES_NEEDED = 293;

		public const int RETCODE_PROHIBITED_BY_FEATURE_BUNDLE_VIOLATION = 294;

		public const int RETCODE_INVALID_AUTH_METHOD = 295;

		public const int RETCODE_INVALID_SECRET = 296;

		public const int RETCODE_SECRET_ALREADY_IN_USE = 297;

		public const int RETCODE_MANUAL_CONFIG_MODE_SET = 298;

		public const int RETCODE_NO_ISCSI_SESSIONS = 299;

		public const int RETCODE_INVALID_INTERFACEREF = 300;

		public const int RETCODE_INITIATOR_CONFLICT = 301;

		public const int RETCODE_INITIATOR_REMOVED = 302;

		public const int RETCODE_BASEVOL_SIZE_CHANGED = 303;

		// Numbering jumps from 303 to 400 here, so the VOLUME_GROUP codes and those after them
		// start a new block. Pick new values for this block from 400 upward, not from the end of
		// the earlier run.
		public const int RETCODE_VOLUME_GROUP_NOT_EXIST = 400;

		public const int RETCODE_VOLUME_GROUP_NOT_ONLINE = 401;

		public const int RETCODE_VOLUME_GROUP_HAS_HOTSPARE = 402;

		public const int RETCODE_VOLUME_GROUP_RECONFIGURING = 403;

		public const int RETCODE_VOLUME_GROUP_STATE_NOT_VALID = 404;

		public const int RETCODE_CONTROLLER_NOT_OPTIMAL = 405;

		public const int RETCODE_INSUFFICIENT_CAPACITY = 406;

		public const int RETCODE_VOLUME_GROUP_EXPORTED = 407;

		public const int RETCODE_VOLUME_NOT_CONFIGURABLE = 408;

		public const int RETCODE_VOLUME_GROUP_NOT_CONFIGURABLE = 409;

		public const int RETCODE_INVALID_DRIVE_STATE = 410;

		public const int RETCODE_VOLUME_GROUP_RECONSTRUCTING = 412;

		public const int RETCODE_VOLUME_GROUP_UNDERGOING_COPYBACK = 413;

		public const int RETCODE_VOLUME_GROUP_NOT_COMPLETE = 414;

		public const int RETCODE_VOLUME_GROUP_HAS_FAILED_DRIVES = 415;

		public const int RETCODE_VOLUME_GROUP_HAS_NON_OPTIMAL_VOLS = 416;

		public const int RETCODE_VOLUME_GROUP_HAS_MIRROR_RELATIONSHIP = 417;

		public const int RETCODE_VOLUME_GROUP_HAS_VOLCOPY_RELATIONSHIP = 418;

		public const int RETCODE_VOLUME_GROUP_HAS_MIRRORING_METADATA = 419;

		public const int RETCODE_VOLUME_GROUP_HAS_MAPPED_VOLS = 420;

		public const int RETCODE_VOLUME_GROUP_HAS_RESERVATIONS = 421;

		public const int RETCODE_VOLUME_GROUP_HAS_INCOMPATIBLE_DACSTORES = 422;

		public const int RETCODE_VOLUME_LIMIT_EXCEEDED = 423;

		public const int RETCODE_VOLUME_GROUP_HAS_UNKNOWN_RAID_LEVEL = 424;

		public const int RETCODE_VOLUME_GROUP_HAS_UNSUPPORTED_RAID_LEVEL = 425;

		public const int RETCODE_VOLUME_GROUP_HAS_CLONE_OPPORTUNITY = 426;

		public const int RETCODE_VOLUME_GROUP_HAS_INSUFFICIENT_DRIVES = 427;

		public const int RETCODE_VOLUME_GROUP_HAS_FAILED_VOLS = 428;

		public const int RETCODE_PERF_TIER_SAFE_UPGRADE_DISABLED = 429;

		public const int RETCODE_RAID6_FEATURE_UNSUPPORTED = 430;

		public const int RETCODE_RAID6_FEATURE_DISABLED = 431;

		public const int RETCODE_SAFE_CONTROLLER_NOT_SUBJECT_TO_RAID6 = 432;

		public const int RETCODE_VOLUME_GROUP_NOT_CONTINGENT = 433;

		public const int RETCODE_CHANNEL_DIAGS_RUNNING = 434;

		public const int RETCODE_CHANNEL_DIAGS_RESULTS_PARTIAL = 435;

		public const int RETCODE_VOLUME_GROUP_HAS_SNAPSHOT_RELATIONSHIP = 436;

		public const int RETCODE_PROHIBITED_BY_SAFE_VIOLATION = 437;

		public const int RETCODE_LEGACY_VG = 438;

		public const int RETCODE_VG_NOT_FORCEABLE = 439;

		public const int RETCODE_CHANNEL_DIAGS_LOCK_ERR = 440;

		public const int RETCODE_CHANNEL_DIAGS_NOT_QUIESCED = 441;

		public const int RETCODE_CHANNEL_DIAGS_ALT_COMM_FAILED = 442;

		public const int RETCODE_CHANNEL_DIAGS_CHAN_SETUP_FAILED = 443;

		public const int RETCODE_CHANNEL_DIAGS_DEVICE_BYPASS_FAILED = 444;

		public const int RETCODE_CHANNEL_DIAGS_RESULTS_NOT_AVAILABLE = 445;

		public const int RETCODE_DRIVE_SPIN_UP_ERROR = 446;

		public const int RETCODE_DRIVE_TYPE_MISMATCH = 447;

		public const int RETCODE_LOCAL_REMOTE_ARRAY_HAS_SAME_WWN = 448;

		public const int RETCODE_VOLUME_GROUP_HAS_INCOMPATIBLE_DRIVE = 449;

		public const int RETCODE_VOLUME_GROUP_VOLUME_ENCROACHES_ON_DACSTORE = 450;

		public const int RETCODE_VOLUME_GROUP_IMPORT_IN_PROGRESS = 451;

		public const int RETCODE_DRIVES_NEED_TO_BE_SPUN_UP = 452;

		public const int RETCODE_NO_NATIVE_SSTOR = 453;

		public const int RETCODE_NO_SUCH_DEBUG_CHUNK = 454;

		public const int RETCODE_DEBUG_INFO_CONFIG_CHANGED = 455;

		public const int RETCODE_LOCKDOWN = 456;

		public const int RETCODE_DRIVES_DACSTORES_OVERLAP = 457;

		public const int RETCODE_VOLUME_HAS_ASYNC_MIRROR = 458;

		public const int RETCODE_RECONFIG_LOG_SPACE_ERROR = 459;

		public const int RETCODE_VOLUME_GROUP_INACCESSIBLE = 460;

		public const int RETCODE_VOLUME_INITIALIZING = 461;

		public const int RETCODE_INSUFFICIENT_CACHE = 462;

		public const int RETCODE_VOLUME_INACCESSIBLE = 463;

		public const int RETCODE_NO_DRIVES_ADOPTED = 464;

		public const int RETCODE_SOME_DRIVES_ADOPTED = 465;

		public const int RETCODE_EXPORTING_DRIVES_DATABASE_RESYNCHRONIZING = 466;

		public const int RETCODE_EXPORTING_DRIVES_DATABASE_FAILED = 467;

		public const int RETCODE_EXPORTING_DRIVES_QUIESCED = 468;

		public const int RETCODE_LEARN_ACTIVE_TRY_LATER = 469;

		// A further block starts at 502 after RETCODE_LEARN_ACTIVE_TRY_LATER (469). Values in
		// between are unnamed.
		public const int RETCODE_NO_LOCKED_DRIVES = 502;

		public const int RETCODE_DRIVE_SECURITY_ENABLED_FAILED = 504;

		public const int RETCODE_LOCKKEY_FAILED = 505;

		public const int RETCODE_INVALID_SECURITY = 506;

		public const int RETCODE_NO_FDE_DRIVES = 507;

		public const int RETCODE_VOLUME_GROUP_SECURE = 508;

		public const int RETCODE_INVALID_BLOB = 520;

		public const int RETCODE_UNLOCK_FAILED = 521;

		public const int RETCODE_NO_KEY_SET = 522;

		public const int RETCODE_REKEY_IN_PROGRESS = 523;

		public const int RETCODE_DEFAULT_HOST_GROUP_MAPPING_NOT_ALLOWED = 524;

		public const int RETCODE_SSD_MEDIA_SCAN_NOT_ALLOWED = 525;

		public const int RETCODE_REQUEST_FAILED_DUE_TO_LUN_0_RESTRICTIONS = 537;

		public const int RETCODE_EXTERNAL_KMS_ENABLED = 538;

		public const int RETCODE_EXTERNAL_KMS_FAILED = 539;

		public const int RETCODE_EXTERNAL_KMS_NOT_ENABLED = 540;

		public const int RETCODE_KEY_NOT_NEEDED = 541;

		public const int RETCODE_KEY_INVALID_SEQUENCE = 542;

		public const int RETCODE_DIAG_NOT_RUNNING = 543;

		public const int RETCODE_CTRL_NOT_IN_SERVICE_MODE = 544;

		public const int RETCODE_CACHE_BACKUP_DEV_NOT_EXIST = 546;

		public const int RETCODE_NO_MATCHING_LOCK_KEY_ID_FOUND = 547;

		public const int RETCODE_LOCK_KEY_VALIDATION_FAILED = 548;

		public const int RETCODE_LOCK_KEY_VALIDATION_DISABLED = 549;

		public const int RETCODE_EXTERNAL_KMS_NOT_COMPLIANT = 550;

		public const int RETCODE_EXTERNAL_KMS_TIMEOUT = 551;

		public const int RETCODE_CANNOT_DISABLE_NO_KEY = 552;

		public const int RETCODE_EXTERNAL_KEY_NOT_IN_MEMORY = 568;

		public const int RETCODE_INVALID_LOCK_KEY_ID = 569;

		public const int RETCODE_EXTERNAL_KMS_DISABLED_NO_KEY = 573;

		// The last three constants use a RETURN_ prefix instead of RETCODE_. They are still plain
		// values of the same field, so a lookup by prefix would miss them. The highest, 576, is
		// the figure MAX_RETCODE repeats.
		public const int RETURN_OK_NO_DATA = 574;

		public const int RETURN_OK_NO_MORE_DATA = 575;

		public const int RETURN_BROKEN_CONNECTION = 576;

		// MAX_RETCODE is the highest code defined here (576), not the number of codes. The
		// numbering has gaps: 282, 304 to 399, 411, 470 to 501, 503, 509 to 519, 526 to 536, 545,
		// 553 to 567 and 570 to 572 are unused. A range check such as 0 <= v <= MAX_RETCODE
		// therefore still accepts values that have no name. Raise this constant whenever a higher
		// code is added, or bounds checks against it will reject the new code.
		public const int MAX_RETCODE = 576;

		// Returns the stored number exactly as it was set or decoded. For example, after xdrDecode
		// reads 13 this returns 13, which equals RETCODE_TRY_ALTERNATE. After reading 282 it
		// returns 282, which has no name.
		public virtual int getValue()
		{
			return value;
		}

		// Leaves value at 0 (RETCODE_UNINITIALIZED). This is the form to use before xdrDecode,
		// which fills in the code afterwards.
		public ReturnCode()
		{
		}

		// ThrowsAttribute declares RPCError as a checked exception of xdrEncode for the Java view
		// of this method. The stream call inside is what can raise it.
		[ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Writes exactly one integer and nothing else: no tag, length or range check. A
			// negative number or one above MAX_RETCODE goes out as is. The reader must consume
			// exactly one integer with xdrDecode to stay aligned with whatever follows in the
			// stream.
			xdros.putInt(value);
		}

		// The same RPCError declaration applies here, where the stream read can fail.
		[ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Overwrites any earlier code with the next integer from the stream. If getInt throws,
			// the assignment never runs and the old value stays. The number read is not checked
			// against the constants, so unknown codes survive a round trip unchanged.
			value = xdris.getInt();
		}

		// Copies the other instance's number, so later setValue calls on either object do not
		// affect the other. Passing null fails on the rc.value access with a
		// NullReferenceException before anything is assigned.
		public ReturnCode(ReturnCode rc)
		{
			value = rc.value;
		}

		// Stores i directly. For example, new ReturnCode(576) holds RETURN_BROKEN_CONNECTION, and
		// new ReturnCode(-1) is accepted just as readily.
		public ReturnCode(int i)
		{
			value = i;
		}

		// Instances are mutable, so code holding a shared ReturnCode sees any change made here. As
		// with the constructors, no range check is applied.
		public virtual void setValue(int i)
		{
			value = i;
		}

		// HideFromJava keeps this .NET serialization hook out of the Java view of the class. It is
		// protected virtual so a subclass can override what is written, and the explicit interface
		// method below forwards here.
		[HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Hands the whole object to IKVM's writeObject helper to fill the SerializationInfo.
			// The deserialization constructor below reverses this with readObject, so the two must
			// stay paired.
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		// .NET formatters call this explicit ISerializable implementation. It only forwards to the
		// protected virtual method, so an override in a subclass takes effect on this path too.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		// This (SerializationInfo, StreamingContext) constructor is the form .NET serialization
		// looks for when it rebuilds an ISerializable object. Without it, deserialization of a
		// ReturnCode would fail. It is hidden from Java callers like the matching write method.
		[HideFromJava]
		protected ReturnCode(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Restores the instance, including value, from the data that writeObject put into
			// info. The constructor body does nothing else, so value is 0 only if the stored data
			// says so.
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
