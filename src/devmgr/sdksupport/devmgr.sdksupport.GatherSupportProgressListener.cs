/*
 * Declares the contracts through which support-data gathering and array management talk to a
 * storage array. Couplers are built from link paths or from a bundle data source, and they hand
 * out management apps, event monitors and script engines. A separate listener receives progress
 * for each array. Link paths carry an IP address and an int status drawn from four named codes,
 * and SALinkPath adds the controller reference and array id as raw byte arrays. Monitors pass
 * IndicationEvents to registered IndicationListeners. Each constant set is repeated in a nested
 * __Fields class whose values must match the interface's own.
 */
namespace devmgr.sdksupport {
    /// <summary>
    /// Progress is reported for one array at a time, keyed by SAIdentifier, as an int with a
    /// message; nothing here fixes the range of that int.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/sdksupport/GatherSupportProgressListener.java")]
    public interface GatherSupportProgressListener {
        void updateProgress(devmgr.versioned.symbol.SAIdentifier arrayId, int progress, string message);
    }
}
namespace devmgr.shared {
    /// <summary>
    /// Alert text comes in two forms, ASCII and Unicode, alongside a long timestamp, an int error
    /// code and a profile string.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/AlertInfo.java")]
    public interface AlertInfo {
        string getASCIIDescription();
        string getUnicodeDescription();
        long getTimeStamp();
        int getErrorCode();
        string getProfile();
    }
    /// <summary>
    /// A coupler is the factory for the other handles here: createManagementApp, createMonitor and
    /// both script engine factories each return an interface declared in this namespace.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/DeviceCoupler.java")]
    public interface DeviceCoupler {
        ManagementApp createManagementApp();
        MonitorControl createMonitor();
        void addLinkPathList(SALinkPath[] linkPaths);
        ScriptEngineControl createScriptEngine(java.io.Reader reader, java.io.Writer writer);
        ScriptEngineControl createCLIScriptEngine(java.io.Reader reader, java.io.Writer writer);
        void shutdown();
        bool isManagementAppRunning();
        /// <summary>
        /// Link paths reach a coupler through initialization or later through addLinkPathList, but
        /// only initialization declares DeviceCouplerCreationException, so a failure to build the
        /// coupler surfaces there.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.shared.DeviceCouplerCreationException" })]
        void initialization(SALinkPath[] linkPaths);
    }
    /// <summary>
    /// Extending java.util.EventListener marks this as an event listener in the Java sense, and its
    /// single callback, informed, receives each IndicationEvent.
    /// </summary>
    [IKVM.Attributes.ImplementsAttribute(new string[] { "java.util.EventListener" })]
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/IndicationListener.java")]
    public interface IndicationListener : java.util.EventListener {
        void informed(IndicationEvent indicationEvent);
    }
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/LinkPath.java")]
    public interface LinkPath {
        /// <summary>
        /// Status codes for getLinkPathStatus and setLinkPathStatus. The status is a plain int, and
        /// these four values, 0 to 3, are the only meanings named for it.
        /// </summary>
        public const int LINKPATH_UP = 0;
        public const int LINKPATH_DOWN = 1;
        public const int LINKPATH_UNKNOWNSTATUS = 2;
        public const int LINKPATH_MISSING = 3;
        java.net.InetAddress getIPAddress();
        int getLinkPathStatus();
        void setLinkPathStatus(int status);
        /// <summary>
        /// HideFromJava keeps this copy hidden from Java callers, while C# code reads the same four
        /// values here; a change to one list needs the same change in the other.
        /// </summary>
        [IKVM.Attributes.HideFromJavaAttribute()]
        public static class __Fields {
            public const int LINKPATH_UP = 0;
            public const int LINKPATH_DOWN = 1;
            public const int LINKPATH_UNKNOWNSTATUS = 2;
            public const int LINKPATH_MISSING = 3;
        }
    }
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/ManagementApp.java")]
    public interface ManagementApp {
        void start(int first, int second);
        void stop();
    }
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/MonitorControl.java")]
    public interface MonitorControl {
        /// <summary>
        /// Listeners registered here receive IndicationEvents through informed; stop is declared
        /// separately from listener removal.
        /// </summary>
        void addIndicationListener(IndicationListener listener);
        bool removeIndicationListener(IndicationListener listener);
        void stop();
    }
    /// <summary>
    /// SALinkPath extends LinkPath and repeats getLinkPathStatus and getIPAddress with the same
    /// signatures, so one public method in an implementer satisfies both interfaces.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/SALinkPath.java")]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.shared.LinkPath" })]
    public interface SALinkPath : LinkPath {
        // Controller references are raw byte arrays, the same form that fetchCommandResult takes
        // and enumerateControllers yields.
        byte[] getControllerRef();
        int getLinkPathStatus();
        bool isServerLink();
        java.net.InetAddress getIPAddress();
        byte[] getSAId();
    }
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/SDKBundleDataSource.java")]
    public interface SDKBundleDataSource {
        byte[] fetchCommandResult(byte[] controllerRef, int command, byte[] arguments);
        /// <summary>
        /// The Signature attribute records the element type as byte[], so each item from this
        /// untyped Iterator must be cast to byte[].
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/Iterator<[B>;")]
        java.util.Iterator enumerateControllers();
    }
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/SDKSupportCoupler.java")]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.shared.DeviceCoupler" })]
    public interface SDKSupportCoupler : DeviceCoupler {
        // Unlike initialization, this setup takes an SDKBundleDataSource rather than link paths,
        // and it declares the same DeviceCouplerCreationException.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.shared.DeviceCouplerCreationException" })]
        void initialize(SDKBundleDataSource dataSource);
        // This is redeclared with the same signature as in DeviceCoupler, so one implementation
        // serves both interfaces.
        ScriptEngineControl createCLIScriptEngine(java.io.Reader reader, java.io.Writer writer);
    }
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/ScriptEngineControl.java")]
    public interface ScriptEngineControl {
        /// <summary>
        /// Two named outcomes, 0 and 1, for a script run; no other codes are named.
        /// </summary>
        public const int SCRIPT_COMPLETE = 0;
        public const int SCRIPT_CANCELED = 1;
        /// <summary>
        /// execute declares ScriptExceptionControl. reinitialize takes a new Reader plus two ints,
        /// while setWriter swaps only the output side.
        /// </summary>
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.shared.ScriptExceptionControl" })]
        int execute(bool flag);
        void cancel();
        void initialize(java.io.Reader reader);
        void reinitialize(java.io.Reader reader, int first, int second);
        void setWriter(java.io.Writer writer);
        void setStopOnError(bool stopOnError);
        bool isStopOnErrorSet();
        /// <summary>
        /// usePassword and getPassword form a setter and getter pair for a plain string.
        /// </summary>
        void usePassword(string password);
        string getPassword();
        [IKVM.Attributes.HideFromJavaAttribute()]
        public static class __Fields {
            public const int SCRIPT_COMPLETE = 0;
            public const int SCRIPT_CANCELED = 1;
        }
    }
    [IKVM.Attributes.SourceFileAttribute(@"src/devmgr/shared/UserInterfaceConstants.java")]
    public interface UserInterfaceConstants {
        public const int PREFERRED_COLUMNS = 60;
        public const int PREFERRED_TEXT_WIDTH = 350;
        public const int ONE_UNIT = 6;
        public const int ZERO_UNITS = 0;
        public const int TWO_UNITS = 12;
        public const int THREE_UNITS = 18;
        public const int HALF_UNIT = 3;
        /// <summary>
        /// TEXT_BUFFER is the only double here, a factor of 1.3 rather than a spacing step.
        /// </summary>
        public const double TEXT_BUFFER = 1.3;
        /// <summary>
        /// Every margin from here down to COMPONENT_GROUP_LABEL_SPACER is 12, equal to TWO_UNITS,
        /// but each is its own literal and does not follow a change to TWO_UNITS.
        /// </summary>
        public const int DIALOG_MARGIN_TOP = 12;
        public const int DIALOG_MARGIN_LEFT = 12;
        public const int DIALOG_MARGIN_BOTTOM = 12;
        public const int DIALOG_MARGIN_RIGHT = 12;
        public const int ICON_MARGIN_TOP = 12;
        public const int ICON_MARGIN_LEFT = 12;
        public const int ICON_MARGIN_BOTTOM = 12;
        public const int ICON_MARGIN_RIGHT = 12;
        public const int COMPONENT_CONTAINER_MARGIN_TOP = 12;
        public const int COMPONENT_CONTAINER_MARGIN_LEFT = 12;
        public const int COMPONENT_CONTAINER_MARGIN_BOTTOM = 12;
        public const int COMPONENT_CONTAINER_MARGIN_RIGHT = 12;
        public const int COMPONENT_GROUP_MARGIN_TOP = 12;
        public const int COMPONENT_GROUP_MARGIN_LEFT = 12;
        public const int COMPONENT_GROUP_MARGIN_BOTTOM = 12;
        public const int COMPONENT_GROUP_MARGIN_RIGHT = 12;
        public const int COMPONENT_GROUP_LABEL_SPACER = 12;
        /// <summary>
        /// RELATED_COMPONENTS_SPACER matches ONE_UNIT (6) and BUTTON_AND_CONTENT_SPACER matches
        /// THREE_UNITS (18), while RADIO_BUTTON_TEXT_SPACER is 12.
        /// </summary>
        public const int RELATED_COMPONENTS_SPACER = 6;
        public const int RADIO_BUTTON_TEXT_SPACER = 12;
        public const int BUTTON_AND_CONTENT_SPACER = 18;
        /// <summary>
        /// This mirrors every constant above, TEXT_BUFFER included. Because C# const values are
        /// copied into callers when they are built, a change here or above needs both lists edited
        /// and callers rebuilt.
        /// </summary>
        [IKVM.Attributes.HideFromJavaAttribute()]
        public static class __Fields {
            public const int PREFERRED_COLUMNS = 60;
            public const int PREFERRED_TEXT_WIDTH = 350;
            public const int ONE_UNIT = 6;
            public const int ZERO_UNITS = 0;
            public const int TWO_UNITS = 12;
            public const int THREE_UNITS = 18;
            public const int HALF_UNIT = 3;
            public const double TEXT_BUFFER = 1.3;
            public const int DIALOG_MARGIN_TOP = 12;
            public const int DIALOG_MARGIN_LEFT = 12;
            public const int DIALOG_MARGIN_BOTTOM = 12;
            public const int DIALOG_MARGIN_RIGHT = 12;
            public const int ICON_MARGIN_TOP = 12;
            public const int ICON_MARGIN_LEFT = 12;
            public const int ICON_MARGIN_BOTTOM = 12;
            public const int ICON_MARGIN_RIGHT = 12;
            public const int COMPONENT_CONTAINER_MARGIN_TOP = 12;
            public const int COMPONENT_CONTAINER_MARGIN_LEFT = 12;
            public const int COMPONENT_CONTAINER_MARGIN_BOTTOM = 12;
            public const int COMPONENT_CONTAINER_MARGIN_RIGHT = 12;
            public const int COMPONENT_GROUP_MARGIN_TOP = 12;
            public const int COMPONENT_GROUP_MARGIN_LEFT = 12;
            public const int COMPONENT_GROUP_MARGIN_BOTTOM = 12;
            public const int COMPONENT_GROUP_MARGIN_RIGHT = 12;
            public const int COMPONENT_GROUP_LABEL_SPACER = 12;
            public const int RELATED_COMPONENTS_SPACER = 6;
            public const int RADIO_BUTTON_TEXT_SPACER = 12;
            public const int BUTTON_AND_CONTENT_SPACER = 18;
        }
    }
}
