/*
 * Numbers the trace categories 0 through 111 as int constants and names seven component groups as
 * string constants. The static constructor gathers the groups into CORE_ASSETS and builds
 * TRACE_COMPONENTS by reflection. Adding an int constant here is therefore enough to get a
 * matching component, as long as its value stays inside the array. Each category's number is also
 * its index in that table.
 */
using java.util;
using java.lang;
using java.io;
using devmgr;
using IKVM.Attributes;
using Runtime = IKVM.Runtime;
using ikvm.@internal;
using ikvm.runtime;

namespace devmgr.trace
{
    [SourceFile("trace/TraceConstants.java")]
    public interface TraceConstants
    {
        /// <summary>
        /// Values run without gaps from 0 to DMV_PHONEHOME, each used once. The static constructor
        /// relies on this: each value is an array index, so a gap would leave a null slot and a
        /// duplicate would overwrite another entry.
        /// </summary>
        const int JAL = 0;
        const int JAL_DETAIL = 1;
        const int AGENT = 2;
        const int AGENT_DETAIL = 3;
        const int JRPC = 4;
        const int JRPC_IN = 5;
        const int JRPC_OUT = 6;
        const int DMV_ERRORS = 7;
        const int SAM_MAIN = 8;
        const int SAM_MAIN_PHYSICAL = 9;
        const int CREATEVOLUME = 10;
        const int EVENTVIEWER = 11;
        const int PERFMON = 12;
        const int PERFMON_DETAIL = 13;
        const int RECGURU = 14;
        const int SCRIPT = 15;
        const int DOWNLOAD = 16;
        const int POOLS = 17;
        const int POOLS_DETAIL = 18;
        const int NP_GENERAL = 19;
        const int NP_LM = 20;
        const int NP_SAI = 21;
        const int DATASTORE = 22;
        const int SADEVICECOUPLER = 23;
        const int SASTATUSMONITOR = 24;
        const int DMV_NODE_STATES = 25;
        const int DMV_EDGE_STATES = 26;
        const int DMV_DOMAIN_CHANGES = 27;
        const int DMV_PROGRESS_EVENTS = 28;
        const int DMV_ALERT_EVENTS = 29;
        const int DMV_ACTIONS = 30;
        const int DMV_TREE = 31;
        const int DMV_TABLE = 32;
        const int DMV_OVERALL_HEALTH = 33;
        const int DMV_PROGRESS = 34;
        const int DMV_ADD = 35;
        const int DMV_REMOVE = 36;
        const int DMV_COMMENT = 37;
        const int DMV_AUTO_DISCOVERY = 38;
        const int DMV_RESCAN = 39;
        const int DMV_MANAGE = 40;
        const int DMV_SCRIPT = 41;
        const int DMV_HELP = 42;
        const int DMV_ALERTS = 43;
        const int DMV_FOCUS = 44;
        const int TOOLS_BROKER = 45;
        const int DMV_PM = 46;
        const int LOGGER_ERRORS = 47;
        const int OVW_INTGR = 48;
        const int AGENT_FULL_DETAIL = 49;
        const int UNREADABLE_SECTOR = 50;
        const int PDFD = 51;
        const int RVM_PING_TEST = 52;
        const int TALP = 53;
        const int FRAMEWORK = 54;
        const int FRAMEWORK_ENGINE = 55;
        const int PROFILE = 56;
        const int HCA_DETAIL = 57;
        const int FEATURES = 58;
        const int STATE_CAPTURE = 59;
        const int RESET_CONTROLLER = 60;
        const int INCREASE_CAPACITY = 61;
        const int RLS = 62;
        const int SNAPSHOT = 63;
        const int RVM = 64;
        const int CFG = 65;
        const int GATHER_SUPPORT_DATA = 66;
        const int ESM_AUTOSYNC = 67;
        const int JSNMP = 68;
        const int JSNMP_IN = 69;
        const int JSNMP_OUT = 70;
        const int VOLUME_COPY_WIZARD = 71;
        const int VOLUME_COPY_MANAGER = 72;
        const int LAUNCH_IN_CONTEXT = 73;
        const int CSD_POLL_TRAP = 74;
        const int CSD_MAIN = 75;
        const int CSD_ALERT = 76;
        const int REC_PROF = 77;
        const int REC_PROF_DIFFS = 78;
        const int ALL_ERRORS = 79;
        const int MEMORY_USAGE = 80;
        const int MENU_ERRORS = 81;
        const int AUTO_CONFIG_WIZARD = 82;

        const int ENGINE_GENERAL = 83;
        const int ENGINE_DISCOVERY = 84;
        const int ENGINE_DATA_AGGREGATION = 85;
        const int ENGINE_CHANGE_STATE = 86;
        const int ENGINE_BACKEND_COMMUNICATION = 87;
        const int DIAGNOSTICS_REPORT = 88;
        const int WIZARD = 89;
        const int DIAGNOSTIC_DATA_CAPTURE = 90;
        const int SET_TRAY_TAGS = 91;
        const int DRIVE_CHANNEL_DIAGNOSTICS = 92;

        const int VIEW_ISCSI_SESSIONS_CONNECTIONS = 93;
        const int VIEW_ISCSI_STATISTICS = 94;
        const int IMPORT_VOLUME_GROUP = 95;
        const int EXPORT_VOLUME_GROUP = 96;
        const int FACTORY = 97;
        const int DCE = 98;
        const int REPLACE_DRIVE = 99;

        const int RENAME_VOLUME_GROUP = 100;
        const int DELETE_VOLUME_GROUP = 101;
        const int PRE_READ_CHECK = 102;
        const int DRM = 103;
        const int LOCK_KEY_MANAGEMENT = 104;
        const int DRIVE_ICON_FACTORY = 105;
        const int MEDIA_SCAN = 106;
        const int TRACE_ERRORS = 107;

        const int TASK = 108;
        const int FRU_DIAGNOSTICS = 109;
        const int VOLUME_OPERATIONS = 110;
        const int DMV_PHONEHOME = 111;

        /// <summary>
        /// These are strings, so the reflection loop below skips them, and they appear only in
        /// CORE_ASSETS.
        /// </summary>
        const string SHARED = "Shared";
        const string AMW = "AMW";
        const string COMMON_COMPONENTS = "CommonComponents";
        const string EMW = "EMW";
        const string UTILITIES = "Utilities";
        const string VOLUME_SERVICES = "VolumeServices";
        const string SUPPORT_SERVICES = "SupportServices";

        /// <summary>
        /// The group names above.
        /// </summary>
        public static readonly string[] CORE_ASSETS;
        #region ConstantsSection
        /// <summary>One component per category number, at its number, tagged and named by its constant.</summary>
        public static readonly TraceComponent[] TRACE_COMPONENTS;
        #endregion

        /// <summary>
        /// Runs once before the first use of CORE_ASSETS or TRACE_COMPONENTS; reading the const
        /// fields does not trigger it, since constants need no initialization.
        /// </summary>
        static TraceConstants()
        {
            CORE_ASSETS = new string[]{SHARED, AMW, COMMON_COMPONENTS, EMW, UTILITIES, VOLUME_SERVICES, SUPPORT_SERVICES};
            // Sized by the largest category, 111 + 1 = 112 slots; a new constant above
            // DMV_PHONEHOME would need this bound changed, or the store below throws
            // IndexOutOfRangeException.
            TRACE_COMPONENTS = new TraceComponent[DMV_PHONEHOME + 1];
            // GetFields with no arguments returns the public fields, which includes every const
            // here; the order it returns them in does not matter, because each value picks its own
            // slot.
            foreach (global::System.Reflection.FieldInfo f in typeof(TraceConstants).GetFields())
            {
                // IsLiteral keeps only compile-time constants, dropping the static readonly
                // arrays, and the int type test drops the group-name strings.
                if (f.IsLiteral && f.FieldType == typeof(int))
                {
                    // GetRawConstantValue yields the boxed constant, so JRPC gives 4 and fills
                    // TRACE_COMPONENTS[4].
                    int i = (int)f.GetRawConstantValue();
                    // The field name, such as JRPC, is passed twice, and every component gets the
                    // same COMMON_COMPONENTS group whatever its category.
                    TRACE_COMPONENTS[i] = new TraceComponent(i, f.Name, f.Name, COMMON_COMPONENTS);
                }
            }
        }
    }
}
