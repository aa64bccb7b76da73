/*
 * Turns each numbered controller procedure into a typed method, and every method follows the same
 * steps. It takes the request value, or builds one, then creates an empty reply object of the
 * expected type. It hands the procedure number, request and reply to the inherited call and
 * returns that same reply object. Parameterless operations send an XDRvoid, and scalar inputs are
 * boxed in XDRint, XDRlong or XDRstring. Scalar replies are read back through getValue. The class
 * holds no fields of its own: transport, encoding and error reporting belong to RPCClient, and any
 * RPCError or IOException from call propagates out uncaught.
 */
using System.IO;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Transport comes from RPCClient, and the class also implements SYMbolAPIConstants. Every
	/// operation is a public virtual method, so a subclass can override one procedure wrapper and
	/// leave the rest alone. Methods are not listed in procedure-number order: getSAData (43) and
	/// getChangeState (48) come right after bindToController (2), before assignVolumeGroupOwnership
	/// (3).
	/// </summary>
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class SYMbolAPIClientV1 : devmgr.versioned.jrpc.RPCClient, SYMbolAPIConstants
	{
		// Program identifier that is paired with PROGRAM_VERSION. Because it is a public const, C#
		// copies the literal into every compiled caller, so changing it requires rebuilding those
		// callers as well as this class.
		public const int PROGRAM_NUMBER = 1398361410;
		// Version 1 of the procedure set, matching the V1 suffix of the class name. It is a public
		// const, so the same rebuild rule applies as for PROGRAM_NUMBER.
		public const int PROGRAM_VERSION = 1;
		// Hands the program and version to RPCClient, which passes them on to RPCClientGeneric for
		// every call message.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SYMbolAPIClientV1()
			: base(PROGRAM_NUMBER, PROGRAM_VERSION)
		{
		}
		// Procedure numbers, one per wrapper method below. Each method passes only its own
		// constant to call. If two values are swapped here, the same encoded argument goes to the
		// other procedure, and the reply is still decoded into the type the method expects. The
		// numbers rise from 1 but are not contiguous.
		public const int PROC_discoverControllers = 1;
		public const int PROC_bindToController = 2;
		public const int PROC_assignVolumeGroupOwnership = 3;
		public const int PROC_assignDrivesAsHotSpares = 4;
		public const int PROC_assignSpecificDrivesAsHotSpares = 5;
		public const int PROC_getVolumeCandidates = 6;
		public const int PROC_createVolume = 7;
		public const int PROC_deassignDrivesAsHotSpares = 8;
		public const int PROC_deleteVolume = 9;
		public const int PROC_setControllerToFailed = 10;
		public const int PROC_setDriveToFailed = 11;
		public const int PROC_startVolumeFormat = 12;
		public const int PROC_initializeDrive = 13;
		public const int PROC_loadControllerFirmware = 14;
		public const int PROC_loadControllerNVSRAM = 15;
		public const int PROC_resetMel = 16;
		public const int PROC_setVolumeGroupToOffline = 17;
		public const int PROC_setVolumeGroupToOnline = 18;
		public const int PROC_startDriveReconstruction = 19;
		public const int PROC_startVolumeGroupDefrag = 20;
		public const int PROC_startVolumeGroupExpansion = 21;
		public const int PROC_startVolumeRAIDMigration = 22;
		public const int PROC_startVolumeSegmentSizing = 23;
		public const int PROC_setControllerToPassive = 24;
		public const int PROC_setControllerToActive = 25;
		public const int PROC_setSACacheParams = 26;
		public const int PROC_setSAUserLabel = 27;
		public const int PROC_setControllerTime = 28;
		public const int PROC_setVolumeCacheParams = 29;
		public const int PROC_setVolumeParams = 30;
		public const int PROC_setVolumeUserLabel = 31;
		public const int PROC_startSAIdentification = 32;
		public const int PROC_startDriveIdentification = 33;
		public const int PROC_stopIdentification = 34;
		public const int PROC_setHostInterfaceParams = 35;
		public const int PROC_setControllerToOptimal = 36;
		public const int PROC_setDriveToOptimal = 37;
		public const int PROC_forceVolumeGroupToOptimal = 38;
		public const int PROC_getControllerHostInterfaces = 39;
		public const int PROC_getObjectGraph = 40;
		public const int PROC_getVolumeActionProgress = 41;
		public const int PROC_getRecoveryFailureList = 42;
		public const int PROC_getSAData = 43;
		public const int PROC_getVolumePerformance = 44;
		public const int PROC_setSATrayPositions = 45;
		public const int PROC_setVolumeMediaScanParams = 46;
		public const int PROC_setSAMediaScanPeriod = 47;
		public const int PROC_getChangeState = 48;
		public const int PROC_clearSAConfiguration = 49;
		public const int PROC_autoSAConfiguration = 50;
		public const int PROC_getMelExtent = 51;
		public const int PROC_getMelEntries = 52;
		public const int PROC_getCriticalMelEntries = 53;
		public const int PROC_getControllerNVSRAM = 54;
		public const int PROC_setControllerNVSRAM = 55;
		public const int PROC_setSAPassword = 56;
		public const int PROC_pingController = 57;
		public const int PROC_startVolumeParityCheck = 58;
		public const int PROC_getParityCheckProgress = 59;
		// The value 60 is skipped: no constant or method in this class uses it, and the sequence
		// continues at 61 with getLUNMappings.
		public const int PROC_getLUNMappings = 61;
		public const int PROC_createSAPortGroup = 62;
		public const int PROC_deleteSAPortGroup = 63;
		public const int PROC_moveSAPort = 64;
		public const int PROC_getSAPort = 65;
		public const int PROC_createHost = 66;
		public const int PROC_createCluster = 67;
		public const int PROC_deleteCluster = 68;
		public const int PROC_renameCluster = 69;
		public const int PROC_deleteHost = 70;
		public const int PROC_renameHost = 71;
		public const int PROC_moveHost = 72;
		public const int PROC_createHostPort = 73;
		public const int PROC_deleteHostPort = 74;
		public const int PROC_renameHostPort = 75;
		public const int PROC_moveHostPort = 76;
		public const int PROC_createLUNMapping = 77;
		public const int PROC_deleteLUNMapping = 78;
		public const int PROC_getUnlabeledHostPorts = 79;
		public const int PROC_setHostPortType = 80;
		public const int PROC_moveLUNMapping = 81;
		public const int PROC_enableFeature = 82;
		public const int PROC_disableFeature = 83;
		// stateCapture (84) is the only procedure here whose request is a plain string and whose
		// reply is ReturnCodeWithOpaqueData.
		public const int PROC_stateCapture = 84;
		public const int PROC_loadDriveFirmware = 85;
		public const int PROC_loadESMFirmware = 86;
		public const int PROC_getHostSpecificNVSRAM = 87;
		public const int PROC_setHostSpecificNVSRAM = 88;
		public const int PROC_setBatteryParams = 89;
		public const int PROC_assignVolumeOwnership = 90;
		public const int PROC_issueRuntimeDiagnostics = 91;
		public const int PROC_resetController = 92;
		public const int PROC_quiesceController = 93;
		public const int PROC_unquiesceController = 94;
		public const int PROC_startVolumeExpansion = 95;
		public const int PROC_createSnapshot = 96;
		public const int PROC_disableSnapshot = 97;
		public const int PROC_recreateSnapshot = 98;
		public const int PROC_setSnapshotParams = 99;
		public const int PROC_getRepositoryUtilization = 100;
		public const int PROC_calculateDVECapacity = 101;
		public const int PROC_getReadLinkStatus = 102;
		public const int PROC_setRLSBaseline = 103;
		public const int PROC_getMetadataVolumeCapacity = 104;
		public const int PROC_createMetadataVolume = 105;
		public const int PROC_activateMirroring = 106;
		public const int PROC_deactivateMirroring = 107;
		public const int PROC_changeSynchronizationPriority = 108;
		public const int PROC_getVolumeListForMirroring = 109;
		public const int PROC_createMirror = 110;
		public const int PROC_roleChange = 111;
		public const int PROC_removeMirror = 112;
		public const int PROC_startSyncMirror = 113;
		public const int PROC_startChannelIdentification = 114;
		public const int PROC_startTrayIdentification = 115;
		public const int PROC_getDacstoreIncompatibleVolumes = 116;
		public const int PROC_getControllerTime = 117;
		public const int PROC_establishVolumeCopy = 118;
		public const int PROC_removeVolumeCopy = 119;
		public const int PROC_setVolumeCopyParams = 120;
		public const int PROC_startVolumeCopy = 121;
		public const int PROC_stopVolumeCopy = 122;
		public const int PROC_getVolumeCopyTargetCandidates = 123;
		public const int PROC_getVolumeCopySourceCandidates = 124;
		public const int PROC_setNetworkParameters = 125;
		public const int PROC_setRloginCapability = 126;
		public const int PROC_setVolXferAlertDelayPeriod = 127;
		public const int PROC_getPersistentRegistrations = 128;
		public const int PROC_getPersistentRegistrationsForVolume = 129;
		public const int PROC_clearPersistentRegistrations = 130;
		public const int PROC_changeMirrorWriteMode = 131;
		public const int PROC_suspendMirror = 132;
		public const int PROC_resumeMirror = 133;
		public const int PROC_setAutoResync = 134;
		// 135 and 136 both take no argument and act on staged controller firmware, as a pair of
		// activate and invalidate requests.
		public const int PROC_activateStagedControllerFirmware = 135;
		public const int PROC_invalidateStagedControllerFirmware = 136;
		public const int PROC_getDriveLogData = 137;
		public const int PROC_getAutoConfigCandidates = 138;
		public const int PROC_createAutoConfig = 139;
		public const int PROC_autoAssignHotSpares = 140;
		public const int PROC_getHotSpareCoverage = 141;
		public const int PROC_getHotSpareCandidates = 142;
		public const int PROC_readUnreadableSectorDatabase = 143;
		public const int PROC_clearUnreadableSectors = 144;
		public const int PROC_communicationCheck = 145;
		// 146 through 150 form the drive firmware download set: start, send, update, stop and
		// progress. Start and progress both reply with DriveFirmwareStatus.
		public const int PROC_startDriveFirmwareDownload = 146;
		public const int PROC_sendDriveFirmware = 147;
		public const int PROC_updateDriveFirmware = 148;
		public const int PROC_stopDriveFirmwareDownload = 149;
		public const int PROC_getDriveFirmwareDownloadProgress = 150;
		public const int PROC_recoverVolume = 151;
		public const int PROC_setDriveChannelState = 152;
		public const int PROC_getDriveChannelStatistics = 153;
		public const int PROC_clearDriveChannelStatistics = 154;
		public const int PROC_suspendConsistencyGroup = 155;
		public const int PROC_resumeConsistencyGroup = 156;
		public const int PROC_setControllerServiceMode = 157;
		public const int PROC_scanVolume = 158;
		public const int PROC_updateVolumeAttribute = 159;
		public const int PROC_writeMgmtClientRecords = 160;
		public const int PROC_readMgmtClientRecords = 161;
		public const int PROC_deleteMgmtClientRecords = 162;
		public const int PROC_suspendMirrorList = 163;
		public const int PROC_resumeMirrorList = 164;
		public const int PROC_getPRegistrations = 165;
		public const int PROC_updateTray = 166;
		public const int PROC_setAlarm = 167;
		public const int PROC_issueDiscreteLinesTest = 168;
		public const int PROC_requestToRemove = 169;
		public const int PROC_setSimplexMode = 170;
		public const int PROC_getPRegistrationsForVolume = 171;
		public const int PROC_requestRemoval = 172;
		public const int PROC_getSocErrorStatistics = 173;
		public const int PROC_clearSocErrorStatistics = 174;
		public const int PROC_getDdcLog = 175;
		public const int PROC_clearDdcNeedsAttention = 176;
		public const int PROC_powerDownArray = 177;
		public const int PROC_loadEsmFirmwareOnMismatch = 178;
		public const int PROC_addPendingHost = 179;
		public const int PROC_configurePendingHost = 180;
		public const int PROC_getPendingHosts = 181;
		public const int PROC_setTrayAttributes = 182;
		public const int PROC_getEnvCardLogData = 183;
		public const int PROC_getSasErrorStatistics = 184;
		public const int PROC_clearSasErrorStatistics = 185;
		public const int PROC_applyBundleKey = 186;
		public const int PROC_removeBundleKeys = 187;
		public const int PROC_createInitiator = 188;
		public const int PROC_deleteInitiator = 189;
		public const int PROC_getIscsiSessions = 190;
		public const int PROC_getIscsiNegotiationDefaults = 191;
		public const int PROC_getUnconfiguredInitiators = 192;
		public const int PROC_setHostProperties = 193;
		public const int PROC_setInitiatorProperties = 194;
		public const int PROC_setIscsiEntityProperties = 195;
		public const int PROC_setIscsiInterfaceProperties = 196;
		public const int PROC_setTargetProperties = 197;
		public const int PROC_stopIscsiSession = 198;
		public const int PROC_getIscsiStatistics = 199;
		public const int PROC_setIscsiStatisticsBaseline = 200;
		public const int PROC_setStorageArrayProperties = 201;
		public const int PROC_validatePassword = 202;
		public const int PROC_refreshIscsiDhcpParameters = 203;
		public const int PROC_refreshIsnsServerLocation = 204;
		// After 204 the numbering jumps to 225. Values 205 through 224 are not defined in this
		// class, and 225 and 226 act on SnapshotRefList collections.
		public const int PROC_disableSnapshotCollection = 225;
		public const int PROC_recreateSnapshotCollection = 226;
		// 227 through 234 have no constants here, so the volume group procedures start at 235 and
		// run without gaps up to 262.
		public const int PROC_createVolumeGroup = 235;
		public const int PROC_deleteVolumeGroup = 236;
		public const int PROC_resetSAConfiguration = 237;
		public const int PROC_setVolumeGroupUserLabel = 238;
		public const int PROC_replaceDrive = 239;
		public const int PROC_getVolumeGroupExpansionCandidates = 240;
		public const int PROC_exportVolumeGroup = 241;
		public const int PROC_forceVolumeGroup = 242;
		public const int PROC_importVolumeGroup = 243;
		// 244 through 253 are the statistics procedures. Activation calls return a stream id that
		// the deactivate, get-bundle and reset calls take back.
		public const int PROC_activateDiscreteTimeSeries = 244;
		public const int PROC_deactivateDiscreteTimeSeries = 245;
		public const int PROC_getDiscreteTimeSeriesBundle = 246;
		public const int PROC_resetDiscreteTimeSeries = 247;
		public const int PROC_getHistogramBundle = 248;
		public const int PROC_activateHistogram = 249;
		public const int PROC_deactivateHistogram = 250;
		public const int PROC_resetHistogram = 251;
		public const int PROC_getCumulativeStatisticsBundle = 252;
		public const int PROC_resetCumulativeStatistics = 253;
		public const int PROC_getExportDependencies = 254;
		public const int PROC_deleteSnapshot = 255;
		public const int PROC_deleteVolumeFromGroup = 256;
		public const int PROC_cancelImport = 257;
		public const int PROC_getImportDependencies = 258;
		public const int PROC_setVolumeProperties = 259;
		public const int PROC_adoptAllDrives = 260;
		public const int PROC_adoptDrive = 261;
		public const int PROC_getControllerDebugInformation = 262;
		// Numbering resumes at 400 after 262, and nothing in between is defined here. 400 through
		// 404 are the procedures named with the Ib prefix.
		public const int PROC_getIbIocAttributes = 400;
		public const int PROC_getIbPortPartitionTables = 401;
		public const int PROC_getIbRdmaChannels = 402;
		public const int PROC_getIbStatistics = 403;
		public const int PROC_setIbStatisticsBaseline = 404;
		public const int PROC_createAHostPort = 405;
		// 406 is skipped between createAHostPort (405) and setEthernetInterfaceProperties (407).
		public const int PROC_setEthernetInterfaceProperties = 407;
		public const int PROC_setHostPortProperties = 408;
		public const int PROC_setControllerProperties = 409;
		public const int PROC_startChannelDiagnostics = 410;
		public const int PROC_stopChannelDiagnostics = 411;
		public const int PROC_getChannelDiagnosticsResults = 412;
		public const int PROC_getControllerHostIoInterfaces = 413;
		// 414 and 415 end this block. The next value used is 504, so 416 through 503 are
		// unassigned in this class.
		public const int PROC_getCtlLockDownInfo = 414;
		public const int PROC_loadControllerFirmwareOnLockdown = 415;
		// Lock key and drive security procedures start at 504. Several of them reply with
		// WrappedLockKeyReturn rather than a plain ReturnCode.
		public const int PROC_setLockKey = 504;
		public const int PROC_importLockKey = 505;
		public const int PROC_exportLockKey = 506;
		public const int PROC_reprovisionDrive = 507;
		public const int PROC_secureVolumeGroup = 508;
		public const int PROC_createLockKey = 509;
		public const int PROC_activateHostPort = 510;
		public const int PROC_activateInitiator = 511;
		// 512 is skipped between activateInitiator (511) and getProductCapabilities (513), and 514
		// and 515 are also unused.
		public const int PROC_getProductCapabilities = 513;
		public const int PROC_disableExternalKMS = 516;
		public const int PROC_enableExternalKMS = 517;
		public const int PROC_installLockKey = 518;
		public const int PROC_installNewLockKey = 519;
		// Four diagnostic families each take three consecutive numbers in start, status, cancel
		// order: cache memory 520–522, cache backup device 523–525, host card 526–528, base
		// controller 529–531. Only the start calls take a descriptor.
		public const int PROC_startCacheMemoryDiagnostic = 520;
		public const int PROC_getCacheMemoryDiagnosticStatus = 521;
		public const int PROC_cancelCacheMemoryDiagnostic = 522;
		public const int PROC_startCacheBackupDeviceDiagnostic = 523;
		public const int PROC_getCacheBackupDeviceDiagnosticStatus = 524;
		public const int PROC_cancelCacheBackupDeviceDiagnostic = 525;
		public const int PROC_startHostCardDiagnostic = 526;
		public const int PROC_getHostCardDiagnosticStatus = 527;
		public const int PROC_cancelHostCardDiagnostic = 528;
		public const int PROC_startBaseControllerDiagnostic = 529;
		public const int PROC_getBaseControllerDiagnosticStatus = 530;
		public const int PROC_cancelBaseControllerDiagnostic = 531;
		// The last four values are 541, 543, 544 and 548. 532 through 540, 542 and 545 through 547
		// have no constant here.
		public const int PROC_loadControllerFirmwareNoPassword = 541;
		public const int PROC_externalKMSReKey = 543;
		public const int PROC_validateLockKey = 544;
		public const int PROC_setVolumeListOnline = 548;
		// Sends procedure 1 with an empty request and returns the DiscoveryResponse that call
		// received. Since no caller input exists, every call sends an identical request.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual DiscoveryResponse discoverControllers()
		{
			// An XDRvoid argument encodes an empty request body. Every parameterless wrapper in
			// this class sends its request this way, so call always receives a non-null argument
			// object.
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			// The reply object is created empty before the call. call receives it as the target of
			// the reply, and the method returns this same instance.
			DiscoveryResponse result = new DiscoveryResponse();
			// Nothing is caught here. An RPCError or IOException ends the method before the
			// return, matching the Throws declaration above.
			call(PROC_discoverControllers, argument, result);
			return result;
		}
		// Passes the caller's ControllerDescriptor directly as the encoded argument, with no copy.
		// The object is sent in whatever state it has when call runs, and the ReturnCode reply is
		// handed back unchanged.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode bindToController(ControllerDescriptor cd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_bindToController, cd, result);
			return result;
		}
		// Parameterless fetch of SAData through procedure 43. It uses the same empty-request path
		// as discoverControllers.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual SAData getSAData()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			SAData result = new SAData();
			call(PROC_getSAData, argument, result);
			return result;
		}
		// Sends a ChangeQueryDescriptor and returns the ChangeState reply. It is one of the few
		// non-parameterless queries whose reply type is neither a list nor a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ChangeState getChangeState(ChangeQueryDescriptor cqd)
		{
			ChangeState result = new ChangeState();
			call(PROC_getChangeState, cqd, result);
			return result;
		}
		// Sends the VolumeGroupOwnershipUpdateDescriptor unchanged. assignVolumeOwnership (90) is
		// the per-volume counterpart and uses its own descriptor type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode assignVolumeGroupOwnership(VolumeGroupOwnershipUpdateDescriptor vgoud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_assignVolumeGroupOwnership, vgoud, result);
			return result;
		}
		// Sends the integer inside an XDRint. Of the hot-spare calls, this one alone takes a bare
		// number rather than a drive list. The method does no range check, so zero or negative
		// values are sent as given.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode assignDrivesAsHotSpares(int i)
		{
			// The boxed integer is the whole request body. The same XDRint wrapper is used for
			// setSAMediaScanPeriod, startChannelIdentification and setVolXferAlertDelayPeriod.
			devmgr.versioned.jrpc.XDRint argument = new devmgr.versioned.jrpc.XDRint();
			// setValue must run before call, or the default value inside a fresh XDRint would be
			// encoded instead of i.
			argument.setValue(i);
			ReturnCode result = new ReturnCode();
			call(PROC_assignDrivesAsHotSpares, argument, result);
			return result;
		}
		// Sends an explicit DriveRefList. deassignDrivesAsHotSpares, startDriveIdentification and
		// reprovisionDrive accept the same list type, so a list built for one can be reused for
		// the others.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode assignSpecificDrivesAsHotSpares(DriveRefList drl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_assignSpecificDrivesAsHotSpares, drl, result);
			return result;
		}
		// Sends a VolumeCandidateRequest and returns a VolumeCandidateList. The list is not the
		// argument type of createVolume, which takes its own VolumeCreationDescriptor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual VolumeCandidateList getVolumeCandidates(VolumeCandidateRequest vcr)
		{
			VolumeCandidateList result = new VolumeCandidateList();
			call(PROC_getVolumeCandidates, vcr, result);
			return result;
		}
		// Sends the VolumeCreationDescriptor and returns only a ReturnCode. Unlike createHost or
		// establishVolumeCopy, it does not use ReturnCodeWithRef.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode createVolume(VolumeCreationDescriptor vcd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_createVolume, vcd, result);
			return result;
		}
		// Takes the same DriveRefList type as assignSpecificDrivesAsHotSpares and sends it to
		// procedure 8 instead of 5.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deassignDrivesAsHotSpares(DriveRefList drl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deassignDrivesAsHotSpares, drl, result);
			return result;
		}
		// Sends an AbstractVolRef. The same reference type is accepted by startVolumeFormat,
		// getVolumeActionProgress, startVolumeParityCheck, getParityCheckProgress and several
		// others, so the procedure number alone decides what the controller is asked to do.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteVolume(AbstractVolRef avr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteVolume, avr, result);
			return result;
		}
		// Sends a ControllerRef to procedure 10. ControllerRef is shared by the passive, active,
		// optimal, reset, quiesce, unquiesce and service-mode calls, so the argument cannot tell
		// them apart.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setControllerToFailed(ControllerRef cr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setControllerToFailed, cr, result);
			return result;
		}
		// Sends a DriveRef to procedure 11. DriveRef is also the argument of initializeDrive,
		// startDriveReconstruction, setDriveToOptimal, getDriveLogData and adoptDrive.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setDriveToFailed(DriveRef dr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setDriveToFailed, dr, result);
			return result;
		}
		// Uses the AbstractVolRef argument of deleteVolume but procedure 12, and returns only the
		// ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startVolumeFormat(AbstractVolRef avr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startVolumeFormat, avr, result);
			return result;
		}
		// Sends a single DriveRef, not a list, and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode initializeDrive(DriveRef dr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_initializeDrive, dr, result);
			return result;
		}
		// Sends a FirmwareUpdateDescriptor to procedure 14. The same descriptor type feeds
		// loadControllerNVSRAM, loadControllerFirmwareOnLockdown and
		// loadControllerFirmwareNoPassword, so only the procedure number separates these four
		// requests.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode loadControllerFirmware(FirmwareUpdateDescriptor fud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_loadControllerFirmware, fud, result);
			return result;
		}
		// Same argument type as loadControllerFirmware, sent to procedure 15. Reading NVSRAM uses
		// getControllerNVSRAM with a different, region-based argument.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode loadControllerNVSRAM(FirmwareUpdateDescriptor fud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_loadControllerNVSRAM, fud, result);
			return result;
		}
		// Parameterless call to procedure 16 that returns a ReturnCode. No extent or range is
		// sent, unlike getMelEntries.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode resetMel()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_resetMel, argument, result);
			return result;
		}
		// Sends a VolumeGroupRef to procedure 17. setVolumeGroupToOnline takes the same reference,
		// so the same value can be passed to both.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setVolumeGroupToOffline(VolumeGroupRef vgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setVolumeGroupToOffline, vgr, result);
			return result;
		}
		// Mirror of setVolumeGroupToOffline with procedure 18 and the same VolumeGroupRef
		// argument.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setVolumeGroupToOnline(VolumeGroupRef vgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setVolumeGroupToOnline, vgr, result);
			return result;
		}
		// Sends the DriveRef to procedure 19 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startDriveReconstruction(DriveRef dr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startDriveReconstruction, dr, result);
			return result;
		}
		// Takes only a VolumeGroupRef. Expansion, migration and segment sizing need richer
		// descriptors.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startVolumeGroupDefrag(VolumeGroupRef vgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startVolumeGroupDefrag, vgr, result);
			return result;
		}
		// Sends a VolumeGroupExpansionDescriptor to procedure 21.
		// getVolumeGroupExpansionCandidates (240) returns ExpansionCandidatesReturned, which is a
		// different type, so the caller must build this descriptor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startVolumeGroupExpansion(VolumeGroupExpansionDescriptor vged)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startVolumeGroupExpansion, vged, result);
			return result;
		}
		// Sends the VolumeRAIDMigrationDescriptor unchanged to procedure 22.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startVolumeRAIDMigration(VolumeRAIDMigrationDescriptor vraidmd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startVolumeRAIDMigration, vraidmd, result);
			return result;
		}
		// Sends the VolumeSegmentSizingDescriptor unchanged to procedure 23.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startVolumeSegmentSizing(VolumeSegmentSizingDescriptor vssd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startVolumeSegmentSizing, vssd, result);
			return result;
		}
		// ControllerRef to procedure 24. It pairs with setControllerToActive, which uses the same
		// argument type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setControllerToPassive(ControllerRef cr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setControllerToPassive, cr, result);
			return result;
		}
		// ControllerRef to procedure 25 and returns a ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setControllerToActive(ControllerRef cr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setControllerToActive, cr, result);
			return result;
		}
		// Sends SACacheParamsUpdateDescriptor. The per-volume cache settings go through
		// setVolumeCacheParams with a different descriptor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setSACacheParams(SACacheParamsUpdateDescriptor sacpud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setSACacheParams, sacpud, result);
			return result;
		}
		// Sends a UserAssignedLabel. createSAPortGroup and createCluster take the same type, yet
		// those two reply with ReturnCodeWithRef.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setSAUserLabel(UserAssignedLabel ual)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setSAUserLabel, ual, result);
			return result;
		}
		// Boxes the long in an XDRlong. The method does no unit conversion or validation, so the
		// value reaches the wire exactly as given. getControllerTime returns a ControllerTime
		// object, not a long.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setControllerTime(long l)
		{
			// XDRlong is used here and in getDacstoreIncompatibleVolumes. Those are the only two
			// wrappers whose request is a 64-bit scalar.
			devmgr.versioned.jrpc.XDRlong argument = new devmgr.versioned.jrpc.XDRlong();
			// The value must be set before call encodes the argument.
			argument.setValue(l);
			ReturnCode result = new ReturnCode();
			call(PROC_setControllerTime, argument, result);
			return result;
		}
		// Sends VolumeCacheParamsUpdateDescriptor to procedure 29.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setVolumeCacheParams(VolumeCacheParamsUpdateDescriptor vcpud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setVolumeCacheParams, vcpud, result);
			return result;
		}
		// Sends VolumeParamsUpdateDescriptor to procedure 30. setVolumeProperties (259) is a
		// separate procedure with its own descriptor type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setVolumeParams(VolumeParamsUpdateDescriptor vpud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setVolumeParams, vpud, result);
			return result;
		}
		// Sends VolumeLabelUpdateDescriptor. The volume group label uses setVolumeGroupUserLabel
		// with a different type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setVolumeUserLabel(VolumeLabelUpdateDescriptor vlud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setVolumeUserLabel, vlud, result);
			return result;
		}
		// Parameterless request to procedure 32 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startSAIdentification()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_startSAIdentification, argument, result);
			return result;
		}
		// Sends the DriveRefList to procedure 33. Tray and channel identification take a
		// TrayRefList and an int instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startDriveIdentification(DriveRefList drl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startDriveIdentification, drl, result);
			return result;
		}
		// Sends no argument, so the request cannot name which identification to stop. Any target
		// selection is left to the controller's current state.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode stopIdentification()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_stopIdentification, argument, result);
			return result;
		}
		// Sends InterfaceUpdateDescriptor unchanged to procedure 35.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setHostInterfaceParams(InterfaceUpdateDescriptor iud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setHostInterfaceParams, iud, result);
			return result;
		}
		// ControllerRef to procedure 36 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setControllerToOptimal(ControllerRef cr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setControllerToOptimal, cr, result);
			return result;
		}
		// DriveRef to procedure 37 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setDriveToOptimal(DriveRef dr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setDriveToOptimal, dr, result);
			return result;
		}
		// VolumeGroupRef to procedure 38. forceVolumeGroup (242) is a separate procedure with the
		// same argument type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode forceVolumeGroupToOptimal(VolumeGroupRef vgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_forceVolumeGroupToOptimal, vgr, result);
			return result;
		}
		// Parameterless query returning IOInterfaceTypeDataList. getControllerHostIoInterfaces
		// takes a ControllerRef and returns a different reply type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual IOInterfaceTypeDataList getControllerHostInterfaces()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			IOInterfaceTypeDataList result = new IOInterfaceTypeDataList();
			call(PROC_getControllerHostInterfaces, argument, result);
			return result;
		}
		// Parameterless query returning an ObjectBundle decoded in place from the reply. It is the
		// broadest read in this class, since it takes no filter.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ObjectBundle getObjectGraph()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ObjectBundle result = new ObjectBundle();
			call(PROC_getObjectGraph, argument, result);
			return result;
		}
		// Sends an AbstractVolRef and returns VolumeActionProgress.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual VolumeActionProgress getVolumeActionProgress(AbstractVolRef avr)
		{
			VolumeActionProgress result = new VolumeActionProgress();
			call(PROC_getVolumeActionProgress, avr, result);
			return result;
		}
		// Parameterless query returning a FailureTypeList.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual FailureTypeList getRecoveryFailureList()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			FailureTypeList result = new FailureTypeList();
			call(PROC_getRecoveryFailureList, argument, result);
			return result;
		}
		// Sends an AbstractVolRefList and returns a VolumePerformanceList.
		// getDacstoreIncompatibleVolumes returns the same list type used here as input.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual VolumePerformanceList getVolumePerformance(AbstractVolRefList avrl)
		{
			VolumePerformanceList result = new VolumePerformanceList();
			call(PROC_getVolumePerformance, avrl, result);
			return result;
		}
		// Sends a TrayPositionList to procedure 45 and returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setSATrayPositions(TrayPositionList tpl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setSATrayPositions, tpl, result);
			return result;
		}
		// Sends VolumeMediaScanParamsUpdateDescriptor. The array-wide period goes through
		// setSAMediaScanPeriod as a bare int.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setVolumeMediaScanParams(VolumeMediaScanParamsUpdateDescriptor vmspud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setVolumeMediaScanParams, vmspud, result);
			return result;
		}
		// Boxes the int in an XDRint. No range check is done here, so the value is passed to
		// procedure 47 unchanged.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setSAMediaScanPeriod(int i)
		{
			// Same single-integer body as assignDrivesAsHotSpares.
			devmgr.versioned.jrpc.XDRint argument = new devmgr.versioned.jrpc.XDRint();
			// The int must be set before call, or the wrapper's default value is sent.
			argument.setValue(i);
			ReturnCode result = new ReturnCode();
			call(PROC_setSAMediaScanPeriod, argument, result);
			return result;
		}
		// Parameterless procedure 49. resetSAConfiguration (237) is a distinct procedure that
		// takes a ResetConfigType.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode clearSAConfiguration()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_clearSAConfiguration, argument, result);
			return result;
		}
		// Parameterless procedure 50. createAutoConfig is the candidate-driven alternative that
		// takes a list.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode autoSAConfiguration()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_autoSAConfiguration, argument, result);
			return result;
		}
		// Returns a MelExtent. That is the exact argument type of getMelEntries and
		// getCriticalMelEntries, so this reply can be passed straight to either one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual MelExtent getMelExtent()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			MelExtent result = new MelExtent();
			call(PROC_getMelExtent, argument, result);
			return result;
		}
		// Sends a MelExtent and returns a MelEntryList. The extent object itself is encoded as-is,
		// with no copy or adjustment.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual MelEntryList getMelEntries(MelExtent me)
		{
			MelEntryList result = new MelEntryList();
			call(PROC_getMelEntries, me, result);
			return result;
		}
		// Same input and output types as getMelEntries, but procedure 53 instead of 52.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual MelEntryList getCriticalMelEntries(MelExtent me)
		{
			MelEntryList result = new MelEntryList();
			call(PROC_getCriticalMelEntries, me, result);
			return result;
		}
		// Sends an NVSRAMRegionId and returns an NVSRAMRegionList. getHostSpecificNVSRAM returns
		// the same list type from a different id type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual NVSRAMRegionList getControllerNVSRAM(NVSRAMRegionId nvsramri)
		{
			NVSRAMRegionList result = new NVSRAMRegionList();
			call(PROC_getControllerNVSRAM, nvsramri, result);
			return result;
		}
		// Sends NVSRAMUpdateDescriptor to procedure 55. Loading a whole NVSRAM image uses
		// loadControllerNVSRAM instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setControllerNVSRAM(NVSRAMUpdateDescriptor nvsramud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setControllerNVSRAM, nvsramud, result);
			return result;
		}
		// Sends the EncryptedPassword object unchanged. This method does no encryption or
		// transformation of its own.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setSAPassword(EncryptedPassword ep)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setSAPassword, ep, result);
			return result;
		}
		// Parameterless procedure 57. Its ReturnCode is the only reply content.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode pingController()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_pingController, argument, result);
			return result;
		}
		// AbstractVolRef to procedure 58. Progress is read separately through
		// getParityCheckProgress with the same reference type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startVolumeParityCheck(AbstractVolRef avr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startVolumeParityCheck, avr, result);
			return result;
		}
		// Returns an int instead of a reply object. The reply is decoded into an XDRint and
		// unwrapped, so a failed call throws rather than yielding a sentinel value.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual int getParityCheckProgress(AbstractVolRef avr)
		{
			// XDRint here serves as the reply holder, not the argument. The AbstractVolRef is sent
			// unwrapped.
			devmgr.versioned.jrpc.XDRint result = new devmgr.versioned.jrpc.XDRint();
			call(PROC_getParityCheckProgress, avr, result);
			// getValue reads whatever call decoded into the holder.
			return result.getValue();
		}
		// Sends a SYMbolRef and returns LUNMappings. The argument is the general reference type,
		// not a volume- or host-specific one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual LUNMappings getLUNMappings(SYMbolRef symr)
		{
			LUNMappings result = new LUNMappings();
			call(PROC_getLUNMappings, symr, result);
			return result;
		}
		// Sends a UserAssignedLabel. It returns ReturnCodeWithRef rather than plain ReturnCode, so
		// the reply carries a reference alongside the status.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCodeWithRef createSAPortGroup(UserAssignedLabel ual)
		{
			ReturnCodeWithRef result = new ReturnCodeWithRef();
			call(PROC_createSAPortGroup, ual, result);
			return result;
		}
		// Sends an SAPortGroupRef to procedure 63.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteSAPortGroup(SAPortGroupRef sapgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteSAPortGroup, sapgr, result);
			return result;
		}
		// Sends a SYMbolRefPair. moveHost and moveHostPort take the same pair type, so the
		// procedure number alone distinguishes them.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode moveSAPort(SYMbolRefPair symrp)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_moveSAPort, symrp, result);
			return result;
		}
		// Sends SAPortGetDescriptor and returns ReturnCodeWithRef, the same reply type as the
		// create calls.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCodeWithRef getSAPort(SAPortGetDescriptor sapgd)
		{
			ReturnCodeWithRef result = new ReturnCodeWithRef();
			call(PROC_getSAPort, sapgd, result);
			return result;
		}
		// Sends HostCreationDescriptor and returns ReturnCodeWithRef.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCodeWithRef createHost(HostCreationDescriptor hcd)
		{
			ReturnCodeWithRef result = new ReturnCodeWithRef();
			call(PROC_createHost, hcd, result);
			return result;
		}
		// Same argument type as setSAUserLabel and createSAPortGroup, sent to procedure 67. The
		// reply is a ReturnCodeWithRef.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCodeWithRef createCluster(UserAssignedLabel ual)
		{
			ReturnCodeWithRef result = new ReturnCodeWithRef();
			call(PROC_createCluster, ual, result);
			return result;
		}
		// Sends a ClusterRef to procedure 68. Its parameter is named cr like the ControllerRef
		// parameters, but its type is ClusterRef.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteCluster(ClusterRef cr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteCluster, cr, result);
			return result;
		}
		// Sends a SYMbolRefWithUAL. renameHost takes the same type, so the object alone does not
		// fix which kind of entity is renamed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode renameCluster(SYMbolRefWithUAL symrwual)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_renameCluster, symrwual, result);
			return result;
		}
		// Sends a HostRef to procedure 70 and returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteHost(HostRef hr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteHost, hr, result);
			return result;
		}
		// Same SYMbolRefWithUAL argument as renameCluster, sent to procedure 71.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode renameHost(SYMbolRefWithUAL symrwual)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_renameHost, symrwual, result);
			return result;
		}
		// Same SYMbolRefPair argument as moveSAPort, sent to procedure 72.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode moveHost(SYMbolRefPair symrp)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_moveHost, symrp, result);
			return result;
		}
		// Sends HostPortCreationDescriptor to procedure 73. createAHostPort (405) takes the
		// differently named HostPortCreateDescriptor and returns InstanceReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCodeWithRef createHostPort(HostPortCreationDescriptor hpcd)
		{
			ReturnCodeWithRef result = new ReturnCodeWithRef();
			call(PROC_createHostPort, hpcd, result);
			return result;
		}
		// Sends a HostPortRef to procedure 74. activateHostPort takes the same type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteHostPort(HostPortRef hpr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteHostPort, hpr, result);
			return result;
		}
		// Unlike renameHost and renameCluster, this rename takes its own HostPortRenameDescriptor
		// rather than SYMbolRefWithUAL.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode renameHostPort(HostPortRenameDescriptor hprd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_renameHostPort, hprd, result);
			return result;
		}
		// Same SYMbolRefPair argument as moveHost and moveSAPort, sent to procedure 76.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode moveHostPort(SYMbolRefPair symrp)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_moveHostPort, symrp, result);
			return result;
		}
		// Sends LUNMappingCreationDescriptor and returns ReturnCodeWithRef.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCodeWithRef createLUNMapping(LUNMappingCreationDescriptor lunmcd)
		{
			ReturnCodeWithRef result = new ReturnCodeWithRef();
			call(PROC_createLUNMapping, lunmcd, result);
			return result;
		}
		// Sends a LUNMappingRef to procedure 78.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteLUNMapping(LUNMappingRef lunmr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteLUNMapping, lunmr, result);
			return result;
		}
		// Parameterless query returning UnlabeledHostPorts.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual UnlabeledHostPorts getUnlabeledHostPorts()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			UnlabeledHostPorts result = new UnlabeledHostPorts();
			call(PROC_getUnlabeledHostPorts, argument, result);
			return result;
		}
		// Sends HostPortTypeUpdateDescriptor to procedure 80.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setHostPortType(HostPortTypeUpdateDescriptor hptud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setHostPortType, hptud, result);
			return result;
		}
		// Sends LUNMappingUpdateDescriptor to procedure 81, a different type from the
		// LUNMappingRef used by deleteLUNMapping.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode moveLUNMapping(LUNMappingUpdateDescriptor lunmud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_moveLUNMapping, lunmud, result);
			return result;
		}
		// Sends a FeatureKey. disableFeature takes a Capability instead, so enabling and disabling
		// do not share an argument type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode enableFeature(FeatureKey fk)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_enableFeature, fk, result);
			return result;
		}
		// Sends a Capability to procedure 83.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode disableFeature(Capability c)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_disableFeature, c, result);
			return result;
		}
		// The only wrapper taking a string. It is boxed in an XDRstring, and the reply is
		// ReturnCodeWithOpaqueData rather than a plain status.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCodeWithOpaqueData stateCapture(string str)
		{
			// XDRstring is the string counterpart of the XDRint and XDRlong wrappers used
			// elsewhere.
			devmgr.versioned.jrpc.XDRstring argument = new devmgr.versioned.jrpc.XDRstring();
			// The string must be set before call, or it is not part of the request.
			argument.setValue(str);
			ReturnCodeWithOpaqueData result = new ReturnCodeWithOpaqueData();
			call(PROC_stateCapture, argument, result);
			return result;
		}
		// Sends DriveFirmwareUpdateDescriptor to procedure 85. The chunked path (146–150) uses
		// different types.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode loadDriveFirmware(DriveFirmwareUpdateDescriptor dfud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_loadDriveFirmware, dfud, result);
			return result;
		}
		// Sends ESMFirmwareUpdateDescriptor to procedure 86. loadEsmFirmwareOnMismatch takes the
		// same descriptor type but procedure 178.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode loadESMFirmware(ESMFirmwareUpdateDescriptor esmfud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_loadESMFirmware, esmfud, result);
			return result;
		}
		// Sends an NVSRAMRegionIdAndHostIndex and returns the same NVSRAMRegionList type as
		// getControllerNVSRAM.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual NVSRAMRegionList getHostSpecificNVSRAM(NVSRAMRegionIdAndHostIndex nvsramriahi)
		{
			NVSRAMRegionList result = new NVSRAMRegionList();
			call(PROC_getHostSpecificNVSRAM, nvsramriahi, result);
			return result;
		}
		// Sends HostSpecificNVSRAMUpdateDescriptor to procedure 88.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setHostSpecificNVSRAM(HostSpecificNVSRAMUpdateDescriptor hsnvsramud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setHostSpecificNVSRAM, hsnvsramud, result);
			return result;
		}
		// Sends BatteryParamsUpdateDescriptor to procedure 89.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setBatteryParams(BatteryParamsUpdateDescriptor bpud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setBatteryParams, bpud, result);
			return result;
		}
		// Per-volume ownership through VolumeOwnershipUpdateDescriptor. The group-level call is
		// assignVolumeGroupOwnership.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode assignVolumeOwnership(VolumeOwnershipUpdateDescriptor voud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_assignVolumeOwnership, voud, result);
			return result;
		}
		// Sends RuntimeDiagDescriptor and returns RuntimeDiagResults directly from the same call,
		// with no separate status query.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual RuntimeDiagResults issueRuntimeDiagnostics(RuntimeDiagDescriptor rdd)
		{
			RuntimeDiagResults result = new RuntimeDiagResults();
			call(PROC_issueRuntimeDiagnostics, rdd, result);
			return result;
		}
		// ControllerRef to procedure 92 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode resetController(ControllerRef cr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_resetController, cr, result);
			return result;
		}
		// ControllerRef to procedure 93. unquiesceController sends the same type to 94.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode quiesceController(ControllerRef cr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_quiesceController, cr, result);
			return result;
		}
		// ControllerRef to procedure 94 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode unquiesceController(ControllerRef cr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_unquiesceController, cr, result);
			return result;
		}
		// Sends a VolumeExpansionDescriptor. calculateDVECapacity takes the same descriptor type,
		// so one descriptor can be sent to both.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startVolumeExpansion(VolumeExpansionDescriptor ved)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startVolumeExpansion, ved, result);
			return result;
		}
		// Sends SnapshotCreationDescriptor and returns only a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode createSnapshot(SnapshotCreationDescriptor scd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_createSnapshot, scd, result);
			return result;
		}
		// Sends a SnapshotRef to procedure 97. deleteSnapshot (255) takes the same type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode disableSnapshot(SnapshotRef sr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_disableSnapshot, sr, result);
			return result;
		}
		// Takes SnapshotParamsUpdateDescriptor, the same type as setSnapshotParams, but sends it
		// to procedure 98.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode recreateSnapshot(SnapshotParamsUpdateDescriptor spud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_recreateSnapshot, spud, result);
			return result;
		}
		// Same descriptor type as recreateSnapshot, sent to procedure 99.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setSnapshotParams(SnapshotParamsUpdateDescriptor spud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setSnapshotParams, spud, result);
			return result;
		}
		// Sends a SnapshotRefList and returns RepositoryUtilizationList. disableSnapshotCollection
		// and recreateSnapshotCollection take the same list type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual RepositoryUtilizationList getRepositoryUtilization(SnapshotRefList srl)
		{
			RepositoryUtilizationList result = new RepositoryUtilizationList();
			call(PROC_getRepositoryUtilization, srl, result);
			return result;
		}
		// Returns a long unwrapped from an XDRlong reply holder. It takes the same
		// VolumeExpansionDescriptor as startVolumeExpansion.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual long calculateDVECapacity(VolumeExpansionDescriptor ved)
		{
			// XDRlong here is the reply holder. The descriptor is sent unwrapped.
			devmgr.versioned.jrpc.XDRlong result = new devmgr.versioned.jrpc.XDRlong();
			call(PROC_calculateDVECapacity, ved, result);
			// The decoded value is returned as is. A failed call throws before this line.
			return result.getValue();
		}
		// Sends RLSCommandDescriptor and returns RLSResults.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual RLSResults getReadLinkStatus(RLSCommandDescriptor rlscd)
		{
			RLSResults result = new RLSResults();
			call(PROC_getReadLinkStatus, rlscd, result);
			return result;
		}
		// Parameterless procedure 103 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setRLSBaseline()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_setRLSBaseline, argument, result);
			return result;
		}
		// Returns an int unwrapped from an XDRint reply, using the same pattern as
		// getParityCheckProgress.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual int getMetadataVolumeCapacity(MetadataVolType mvt)
		{
			// The MetadataVolType is sent as the argument, and XDRint only holds the reply.
			devmgr.versioned.jrpc.XDRint result = new devmgr.versioned.jrpc.XDRint();
			call(PROC_getMetadataVolumeCapacity, mvt, result);
			// Returns what call decoded into the holder.
			return result.getValue();
		}
		// Sends MetadataVolCreationDescriptor to procedure 105.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode createMetadataVolume(MetadataVolCreationDescriptor mvcd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_createMetadataVolume, mvcd, result);
			return result;
		}
		// Parameterless procedure 106 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode activateMirroring()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_activateMirroring, argument, result);
			return result;
		}
		// Parameterless procedure 107, the counterpart of activateMirroring.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deactivateMirroring()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_deactivateMirroring, argument, result);
			return result;
		}
		// Sends MirrorSyncPriorityDescriptor to procedure 108.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode changeSynchronizationPriority(MirrorSyncPriorityDescriptor mspd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_changeSynchronizationPriority, mspd, result);
			return result;
		}
		// Sends MirrorCandidateDescriptor and returns MirrorVolumeCandidateList.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual MirrorVolumeCandidateList getVolumeListForMirroring(MirrorCandidateDescriptor mcd)
		{
			MirrorVolumeCandidateList result = new MirrorVolumeCandidateList();
			call(PROC_getVolumeListForMirroring, mcd, result);
			return result;
		}
		// Its parameter is named mcd like getVolumeListForMirroring's, but the type is
		// MirrorCreationDescriptor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode createMirror(MirrorCreationDescriptor mcd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_createMirror, mcd, result);
			return result;
		}
		// Sends MirrorRoleChangeDescriptor to procedure 111.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode roleChange(MirrorRoleChangeDescriptor mrcd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_roleChange, mrcd, result);
			return result;
		}
		// Sends a MirrorProxyRef. startSyncMirror, suspendMirror and resumeMirror take the same
		// reference type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode removeMirror(MirrorProxyRef mpr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_removeMirror, mpr, result);
			return result;
		}
		// MirrorProxyRef to procedure 113 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startSyncMirror(MirrorProxyRef mpr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startSyncMirror, mpr, result);
			return result;
		}
		// Boxes a bare int in an XDRint for procedure 114. startTrayIdentification takes a
		// TrayRefList instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startChannelIdentification(int i)
		{
			// Same integer body layout as the other XDRint requests.
			devmgr.versioned.jrpc.XDRint argument = new devmgr.versioned.jrpc.XDRint();
			// Set before call so the given value, not the default, is encoded.
			argument.setValue(i);
			ReturnCode result = new ReturnCode();
			call(PROC_startChannelIdentification, argument, result);
			return result;
		}
		// Sends a TrayRefList to procedure 115.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startTrayIdentification(TrayRefList trl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startTrayIdentification, trl, result);
			return result;
		}
		// Boxes the long in an XDRlong and returns an AbstractVolRefList. That list type is the
		// input of getVolumePerformance, clearPersistentRegistrations and setVolumeListOnline.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual AbstractVolRefList getDacstoreIncompatibleVolumes(long l)
		{
			// The 64-bit request uses the same wrapper as setControllerTime.
			devmgr.versioned.jrpc.XDRlong argument = new devmgr.versioned.jrpc.XDRlong();
			// Must be set before call to reach the wire.
			argument.setValue(l);
			AbstractVolRefList result = new AbstractVolRefList();
			call(PROC_getDacstoreIncompatibleVolumes, argument, result);
			return result;
		}
		// Parameterless query returning a ControllerTime object rather than the bare long that
		// setControllerTime sends.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ControllerTime getControllerTime()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ControllerTime result = new ControllerTime();
			call(PROC_getControllerTime, argument, result);
			return result;
		}
		// Sends VolumeCopyCreationDescriptor and returns ReturnCodeWithRef. remove, start and stop
		// then take a VolumeCopyRef.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCodeWithRef establishVolumeCopy(VolumeCopyCreationDescriptor vccd)
		{
			ReturnCodeWithRef result = new ReturnCodeWithRef();
			call(PROC_establishVolumeCopy, vccd, result);
			return result;
		}
		// Sends a VolumeCopyRef to procedure 119.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode removeVolumeCopy(VolumeCopyRef vcr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_removeVolumeCopy, vcr, result);
			return result;
		}
		// Sends VolumeCopyParamsUpdateDescriptor to procedure 120.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setVolumeCopyParams(VolumeCopyParamsUpdateDescriptor vcpud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setVolumeCopyParams, vcpud, result);
			return result;
		}
		// VolumeCopyRef to procedure 121. stopVolumeCopy sends the same type to 122.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startVolumeCopy(VolumeCopyRef vcr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startVolumeCopy, vcr, result);
			return result;
		}
		// VolumeCopyRef to procedure 122 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode stopVolumeCopy(VolumeCopyRef vcr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_stopVolumeCopy, vcr, result);
			return result;
		}
		// Takes an AbstractVolRef and returns VolumeCopyCandidateList. The source-candidate call
		// returns the same list type without any input.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual VolumeCopyCandidateList getVolumeCopyTargetCandidates(AbstractVolRef avr)
		{
			VolumeCopyCandidateList result = new VolumeCopyCandidateList();
			call(PROC_getVolumeCopyTargetCandidates, avr, result);
			return result;
		}
		// Parameterless query with the same reply type as getVolumeCopyTargetCandidates.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual VolumeCopyCandidateList getVolumeCopySourceCandidates()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			VolumeCopyCandidateList result = new VolumeCopyCandidateList();
			call(PROC_getVolumeCopySourceCandidates, argument, result);
			return result;
		}
		// Sends EthernetParamsUpdateDescriptor to procedure 125. setEthernetInterfaceProperties
		// (407) uses a different descriptor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setNetworkParameters(EthernetParamsUpdateDescriptor epud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setNetworkParameters, epud, result);
			return result;
		}
		// Sends RloginUpdateDescriptor to procedure 126.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setRloginCapability(RloginUpdateDescriptor rud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setRloginCapability, rud, result);
			return result;
		}
		// Boxes the int in an XDRint for procedure 127, with no range check.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setVolXferAlertDelayPeriod(int i)
		{
			// Another single-integer request body.
			devmgr.versioned.jrpc.XDRint argument = new devmgr.versioned.jrpc.XDRint();
			// Must precede call.
			argument.setValue(i);
			ReturnCode result = new ReturnCode();
			call(PROC_setVolXferAlertDelayPeriod, argument, result);
			return result;
		}
		// Parameterless query returning PersistentRegistrationList. getPRegistrations (165) is a
		// separate procedure returning PRegistrationList.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual PersistentRegistrationList getPersistentRegistrations()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			PersistentRegistrationList result = new PersistentRegistrationList();
			call(PROC_getPersistentRegistrations, argument, result);
			return result;
		}
		// Sends an AbstractVolRef and returns the same list type as getPersistentRegistrations.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual PersistentRegistrationList getPersistentRegistrationsForVolume(AbstractVolRef avr)
		{
			PersistentRegistrationList result = new PersistentRegistrationList();
			call(PROC_getPersistentRegistrationsForVolume, avr, result);
			return result;
		}
		// Sends an AbstractVolRefList to procedure 130.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode clearPersistentRegistrations(AbstractVolRefList avrl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_clearPersistentRegistrations, avrl, result);
			return result;
		}
		// Sends MirrorWriteModeDescriptor to procedure 131.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode changeMirrorWriteMode(MirrorWriteModeDescriptor mwmd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_changeMirrorWriteMode, mwmd, result);
			return result;
		}
		// MirrorProxyRef to procedure 132. suspendMirrorList handles a MirrorVolumeList instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode suspendMirror(MirrorProxyRef mpr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_suspendMirror, mpr, result);
			return result;
		}
		// MirrorProxyRef to procedure 133 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode resumeMirror(MirrorProxyRef mpr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_resumeMirror, mpr, result);
			return result;
		}
		// Sends MirrorAutoResyncDescriptor to procedure 134.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setAutoResync(MirrorAutoResyncDescriptor mard)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setAutoResync, mard, result);
			return result;
		}
		// Parameterless procedure 135. It carries no firmware image; loading goes through
		// loadControllerFirmware.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode activateStagedControllerFirmware()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_activateStagedControllerFirmware, argument, result);
			return result;
		}
		// Parameterless procedure 136 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode invalidateStagedControllerFirmware()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_invalidateStagedControllerFirmware, argument, result);
			return result;
		}
		// Sends a DriveRef and returns DriveLogData.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual DriveLogData getDriveLogData(DriveRef dr)
		{
			DriveLogData result = new DriveLogData();
			call(PROC_getDriveLogData, dr, result);
			return result;
		}
		// Sends an AutoConfigTemplateList and returns an AutoConfigCandidateList. That reply is
		// the argument type of createAutoConfig, so it can be passed back directly.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual AutoConfigCandidateList getAutoConfigCandidates(AutoConfigTemplateList actl)
		{
			AutoConfigCandidateList result = new AutoConfigCandidateList();
			call(PROC_getAutoConfigCandidates, actl, result);
			return result;
		}
		// Sends the AutoConfigCandidateList, typically one returned by getAutoConfigCandidates, to
		// procedure 139.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode createAutoConfig(AutoConfigCandidateList accl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_createAutoConfig, accl, result);
			return result;
		}
		// Parameterless procedure 140 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode autoAssignHotSpares()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_autoAssignHotSpares, argument, result);
			return result;
		}
		// Parameterless query returning HotSpareCoverageList.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual HotSpareCoverageList getHotSpareCoverage()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			HotSpareCoverageList result = new HotSpareCoverageList();
			call(PROC_getHotSpareCoverage, argument, result);
			return result;
		}
		// Sends a PhysicalDriveType and returns HotSpareCandidateList.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual HotSpareCandidateList getHotSpareCandidates(PhysicalDriveType pdt)
		{
			HotSpareCandidateList result = new HotSpareCandidateList();
			call(PROC_getHotSpareCandidates, pdt, result);
			return result;
		}
		// Parameterless query returning UnreadableSectorTableInfo.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual UnreadableSectorTableInfo readUnreadableSectorDatabase()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			UnreadableSectorTableInfo result = new UnreadableSectorTableInfo();
			call(PROC_readUnreadableSectorDatabase, argument, result);
			return result;
		}
		// Sends an AbstractVolRef to procedure 144.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode clearUnreadableSectors(AbstractVolRef avr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_clearUnreadableSectors, avr, result);
			return result;
		}
		// Sends RemoteCommunicationCheckDescriptor and returns RemoteCommunicationCheckSampleList.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual RemoteCommunicationCheckSampleList communicationCheck(RemoteCommunicationCheckDescriptor rccd)
		{
			RemoteCommunicationCheckSampleList result = new RemoteCommunicationCheckSampleList();
			call(PROC_communicationCheck, rccd, result);
			return result;
		}
		// Sends DriveFirmwareDownload and returns DriveFirmwareStatus, the same reply type as
		// getDriveFirmwareDownloadProgress.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual DriveFirmwareStatus startDriveFirmwareDownload(DriveFirmwareDownload dfd)
		{
			DriveFirmwareStatus result = new DriveFirmwareStatus();
			call(PROC_startDriveFirmwareDownload, dfd, result);
			return result;
		}
		// Sends one DriveFirmwareChunkDescriptor per call. The method neither splits data nor
		// tracks offsets, so the caller builds and orders the chunks.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode sendDriveFirmware(DriveFirmwareChunkDescriptor dfcd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_sendDriveFirmware, dfcd, result);
			return result;
		}
		// Parameterless procedure 148 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode updateDriveFirmware()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_updateDriveFirmware, argument, result);
			return result;
		}
		// Parameterless procedure 149 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode stopDriveFirmwareDownload()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_stopDriveFirmwareDownload, argument, result);
			return result;
		}
		// Parameterless query returning DriveFirmwareStatus.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual DriveFirmwareStatus getDriveFirmwareDownloadProgress()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			DriveFirmwareStatus result = new DriveFirmwareStatus();
			call(PROC_getDriveFirmwareDownloadProgress, argument, result);
			return result;
		}
		// Sends RecoverVolumeDescriptor to procedure 151.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode recoverVolume(RecoverVolumeDescriptor rvd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_recoverVolume, rvd, result);
			return result;
		}
		// Sends DriveChannelStateDescriptor to procedure 152.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setDriveChannelState(DriveChannelStateDescriptor dcsd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setDriveChannelState, dcsd, result);
			return result;
		}
		// Parameterless query returning DriveChannelList. clearDriveChannelStatistics is its
		// parameterless reset.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual DriveChannelList getDriveChannelStatistics()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			DriveChannelList result = new DriveChannelList();
			call(PROC_getDriveChannelStatistics, argument, result);
			return result;
		}
		// Parameterless procedure 154 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode clearDriveChannelStatistics()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_clearDriveChannelStatistics, argument, result);
			return result;
		}
		// Sends a ConsistencyGroupRef. resumeConsistencyGroup takes the same type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode suspendConsistencyGroup(ConsistencyGroupRef cgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_suspendConsistencyGroup, cgr, result);
			return result;
		}
		// ConsistencyGroupRef to procedure 156 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode resumeConsistencyGroup(ConsistencyGroupRef cgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_resumeConsistencyGroup, cgr, result);
			return result;
		}
		// ControllerRef to procedure 157 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setControllerServiceMode(ControllerRef cr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setControllerServiceMode, cr, result);
			return result;
		}
		// Sends VolumeScanDescriptor and returns ParityScanResponse, unlike
		// startVolumeParityCheck, which returns only a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ParityScanResponse scanVolume(VolumeScanDescriptor vsd)
		{
			ParityScanResponse result = new ParityScanResponse();
			call(PROC_scanVolume, vsd, result);
			return result;
		}
		// Sends VolumeAttributeUpdateDescriptor to procedure 159.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode updateVolumeAttribute(VolumeAttributeUpdateDescriptor vaud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_updateVolumeAttribute, vaud, result);
			return result;
		}
		// Sends MgmtClientRecordWriteDescriptor. Read and delete use their own descriptor types.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode writeMgmtClientRecords(MgmtClientRecordWriteDescriptor mcrwd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_writeMgmtClientRecords, mcrwd, result);
			return result;
		}
		// Sends MgmtClientRecordReadDescriptor and returns MgmtClientRecordReadResult.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual MgmtClientRecordReadResult readMgmtClientRecords(MgmtClientRecordReadDescriptor mcrrd)
		{
			MgmtClientRecordReadResult result = new MgmtClientRecordReadResult();
			call(PROC_readMgmtClientRecords, mcrrd, result);
			return result;
		}
		// Sends MgmtClientRecordDeleteDescriptor to procedure 162.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteMgmtClientRecords(MgmtClientRecordDeleteDescriptor mcrdd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteMgmtClientRecords, mcrdd, result);
			return result;
		}
		// Sends a MirrorVolumeList rather than a single MirrorProxyRef.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode suspendMirrorList(MirrorVolumeList mvl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_suspendMirrorList, mvl, result);
			return result;
		}
		// Same MirrorVolumeList argument as suspendMirrorList, sent to procedure 164.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode resumeMirrorList(MirrorVolumeList mvl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_resumeMirrorList, mvl, result);
			return result;
		}
		// Parameterless query returning PRegistrationList, which is distinct from the
		// PersistentRegistrationList of procedure 128.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual PRegistrationList getPRegistrations()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			PRegistrationList result = new PRegistrationList();
			call(PROC_getPRegistrations, argument, result);
			return result;
		}
		// Sends TrayUpdateDescriptor to procedure 166. setTrayAttributes (182) takes
		// TrayAttributeUpdateDescriptor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode updateTray(TrayUpdateDescriptor tud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_updateTray, tud, result);
			return result;
		}
		// Sends AlarmUpdateDescriptor to procedure 167.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setAlarm(AlarmUpdateDescriptor aud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setAlarm, aud, result);
			return result;
		}
		// Parameterless procedure 168 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode issueDiscreteLinesTest()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_issueDiscreteLinesTest, argument, result);
			return result;
		}
		// Takes RTRUpdateDescriptor. requestRemoval takes the separately named
		// RTRUpdateDescription, so the two are not interchangeable at compile time.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode requestToRemove(RTRUpdateDescriptor rtrud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_requestToRemove, rtrud, result);
			return result;
		}
		// Sends a ControllerRedundancyMode value to procedure 170.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setSimplexMode(ControllerRedundancyMode crm)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setSimplexMode, crm, result);
			return result;
		}
		// Sends an AbstractVolRef and returns the PRegistrationList type of getPRegistrations.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual PRegistrationList getPRegistrationsForVolume(AbstractVolRef avr)
		{
			PRegistrationList result = new PRegistrationList();
			call(PROC_getPRegistrationsForVolume, avr, result);
			return result;
		}
		// Takes RTRUpdateDescription, not the RTRUpdateDescriptor of requestToRemove, and sends it
		// to procedure 172.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode requestRemoval(RTRUpdateDescription rtrud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_requestRemoval, rtrud, result);
			return result;
		}
		// Sends SocCommandDescriptor and returns SocStatisticsReturned. The clearing call takes a
		// ControllerRef instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual SocStatisticsReturned getSocErrorStatistics(SocCommandDescriptor scd)
		{
			SocStatisticsReturned result = new SocStatisticsReturned();
			call(PROC_getSocErrorStatistics, scd, result);
			return result;
		}
		// ControllerRef to procedure 174 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode clearSocErrorStatistics(ControllerRef cr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_clearSocErrorStatistics, cr, result);
			return result;
		}
		// Sends a DdcExtent and returns DdcLogDataReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual DdcLogDataReturned getDdcLog(DdcExtent de)
		{
			DdcLogDataReturned result = new DdcLogDataReturned();
			call(PROC_getDdcLog, de, result);
			return result;
		}
		// Sends a DdcTag to procedure 176.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode clearDdcNeedsAttention(DdcTag dt)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_clearDdcNeedsAttention, dt, result);
			return result;
		}
		// Parameterless procedure 177. Nothing in the request selects a target, and the ReturnCode
		// is the only reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode powerDownArray()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_powerDownArray, argument, result);
			return result;
		}
		// Same ESMFirmwareUpdateDescriptor type as loadESMFirmware, sent to procedure 178.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode loadEsmFirmwareOnMismatch(ESMFirmwareUpdateDescriptor esmfud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_loadEsmFirmwareOnMismatch, esmfud, result);
			return result;
		}
		// Sends a PendingHost to procedure 179. configurePendingHost takes the same type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode addPendingHost(PendingHost ph)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_addPendingHost, ph, result);
			return result;
		}
		// PendingHost to procedure 180 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode configurePendingHost(PendingHost ph)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_configurePendingHost, ph, result);
			return result;
		}
		// Parameterless query returning CheckedPendingHostListReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual CheckedPendingHostListReturned getPendingHosts()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			CheckedPendingHostListReturned result = new CheckedPendingHostListReturned();
			call(PROC_getPendingHosts, argument, result);
			return result;
		}
		// Sends TrayAttributeUpdateDescriptor to procedure 182.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setTrayAttributes(TrayAttributeUpdateDescriptor taud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setTrayAttributes, taud, result);
			return result;
		}
		// Sends a ComponentRef, again under the parameter name cr, and returns
		// EnvCardLogDataReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual EnvCardLogDataReturned getEnvCardLogData(ComponentRef cr)
		{
			EnvCardLogDataReturned result = new EnvCardLogDataReturned();
			call(PROC_getEnvCardLogData, cr, result);
			return result;
		}
		// Parameterless query returning SasStatisticsReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual SasStatisticsReturned getSasErrorStatistics()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			SasStatisticsReturned result = new SasStatisticsReturned();
			call(PROC_getSasErrorStatistics, argument, result);
			return result;
		}
		// Parameterless procedure 185, the reset counterpart of getSasErrorStatistics.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode clearSasErrorStatistics()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_clearSasErrorStatistics, argument, result);
			return result;
		}
		// Sends a BundleKey to procedure 186.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode applyBundleKey(BundleKey bk)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_applyBundleKey, bk, result);
			return result;
		}
		// Parameterless procedure 187. No key is named, so the request carries no selection.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode removeBundleKeys()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_removeBundleKeys, argument, result);
			return result;
		}
		// Sends InitiatorCreationDescriptor and returns InstanceReturned, the same reply type as
		// createAHostPort.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual InstanceReturned createInitiator(InitiatorCreationDescriptor icd)
		{
			InstanceReturned result = new InstanceReturned();
			call(PROC_createInitiator, icd, result);
			return result;
		}
		// Sends a ScsiNodeRef. activateInitiator takes the same type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteInitiator(ScsiNodeRef snr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteInitiator, snr, result);
			return result;
		}
		// Sends GetIscsiSessionsFilter and returns IscsiSessionsReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual IscsiSessionsReturned getIscsiSessions(GetIscsiSessionsFilter gisf)
		{
			IscsiSessionsReturned result = new IscsiSessionsReturned();
			call(PROC_getIscsiSessions, gisf, result);
			return result;
		}
		// Parameterless query returning IscsiNegotiationDefaultsReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual IscsiNegotiationDefaultsReturned getIscsiNegotiationDefaults()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			IscsiNegotiationDefaultsReturned result = new IscsiNegotiationDefaultsReturned();
			call(PROC_getIscsiNegotiationDefaults, argument, result);
			return result;
		}
		// Parameterless query returning UnconfiguredInitiatorsReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual UnconfiguredInitiatorsReturned getUnconfiguredInitiators()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			UnconfiguredInitiatorsReturned result = new UnconfiguredInitiatorsReturned();
			call(PROC_getUnconfiguredInitiators, argument, result);
			return result;
		}
		// Sends HostPropertiesUpdateDescriptor to procedure 193.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setHostProperties(HostPropertiesUpdateDescriptor hpud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setHostProperties, hpud, result);
			return result;
		}
		// Sends InitiatorPropertiesUpdateDescriptor to procedure 194.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setInitiatorProperties(InitiatorPropertiesUpdateDescriptor ipud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setInitiatorProperties, ipud, result);
			return result;
		}
		// Sends IscsiEntityPropertiesUpdateDescriptor to procedure 195.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setIscsiEntityProperties(IscsiEntityPropertiesUpdateDescriptor iepud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setIscsiEntityProperties, iepud, result);
			return result;
		}
		// Sends IscsiInterfacePropertiesUpdateDescriptor to procedure 196.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setIscsiInterfaceProperties(IscsiInterfacePropertiesUpdateDescriptor iipud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setIscsiInterfaceProperties, iipud, result);
			return result;
		}
		// Sends TargetPropertiesUpdateDescriptor to procedure 197.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setTargetProperties(TargetPropertiesUpdateDescriptor tpud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setTargetProperties, tpud, result);
			return result;
		}
		// Sends a TargetSessionIdentifyingHandle to procedure 198.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode stopIscsiSession(TargetSessionIdentifyingHandle tsih)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_stopIscsiSession, tsih, result);
			return result;
		}
		// Sends IscsiStatisticsReportType and returns IscsiStatisticsReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual IscsiStatisticsReturned getIscsiStatistics(IscsiStatisticsReportType isrt)
		{
			IscsiStatisticsReturned result = new IscsiStatisticsReturned();
			call(PROC_getIscsiStatistics, isrt, result);
			return result;
		}
		// Parameterless procedure 200 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setIscsiStatisticsBaseline()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_setIscsiStatisticsBaseline, argument, result);
			return result;
		}
		// Sends StorageArrayPropertiesUpdateDescriptor to procedure 201.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setStorageArrayProperties(StorageArrayPropertiesUpdateDescriptor sapud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setStorageArrayProperties, sapud, result);
			return result;
		}
		// Sends an empty request, so this method passes no password itself. Whatever is checked
		// depends on state held outside this class.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode validatePassword()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_validatePassword, argument, result);
			return result;
		}
		// Sends an InterfaceRef to procedure 203.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode refreshIscsiDhcpParameters(InterfaceRef ir)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_refreshIscsiDhcpParameters, ir, result);
			return result;
		}
		// Parameterless procedure 204 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode refreshIsnsServerLocation()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_refreshIsnsServerLocation, argument, result);
			return result;
		}
		// Sends a SnapshotRefList, the list form of disableSnapshot, to procedure 225.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode disableSnapshotCollection(SnapshotRefList srl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_disableSnapshotCollection, srl, result);
			return result;
		}
		// Same SnapshotRefList type as disableSnapshotCollection, sent to procedure 226.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode recreateSnapshotCollection(SnapshotRefList srl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_recreateSnapshotCollection, srl, result);
			return result;
		}
		// Sends VolumeGroupCreationDescriptor and returns only a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode createVolumeGroup(VolumeGroupCreationDescriptor vgcd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_createVolumeGroup, vgcd, result);
			return result;
		}
		// VolumeGroupRef to procedure 236 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteVolumeGroup(VolumeGroupRef vgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteVolumeGroup, vgr, result);
			return result;
		}
		// Sends a ResetConfigType. clearSAConfiguration is a separate, parameterless procedure.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode resetSAConfiguration(ResetConfigType rct)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_resetSAConfiguration, rct, result);
			return result;
		}
		// Sends VolumeGroupLabelUpdateDescriptor to procedure 238.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setVolumeGroupUserLabel(VolumeGroupLabelUpdateDescriptor vglud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setVolumeGroupUserLabel, vglud, result);
			return result;
		}
		// Sends DriveReplacementDescriptor to procedure 239.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode replaceDrive(DriveReplacementDescriptor drd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_replaceDrive, drd, result);
			return result;
		}
		// Sends a VolumeGroupRef and returns ExpansionCandidatesReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ExpansionCandidatesReturned getVolumeGroupExpansionCandidates(VolumeGroupRef vgr)
		{
			ExpansionCandidatesReturned result = new ExpansionCandidatesReturned();
			call(PROC_getVolumeGroupExpansionCandidates, vgr, result);
			return result;
		}
		// VolumeGroupRef to procedure 241. getExportDependencies takes the same reference and
		// returns the related dependency data.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode exportVolumeGroup(VolumeGroupRef vgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_exportVolumeGroup, vgr, result);
			return result;
		}
		// VolumeGroupRef to procedure 242, which is distinct from forceVolumeGroupToOptimal (38).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode forceVolumeGroup(VolumeGroupRef vgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_forceVolumeGroup, vgr, result);
			return result;
		}
		// VolumeGroupRef to procedure 243. cancelImport and getImportDependencies take the same
		// type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode importVolumeGroup(VolumeGroupRef vgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_importVolumeGroup, vgr, result);
			return result;
		}
		// Sends DiscreteTimeSeriesDescriptor and returns StatStreamIdReturned. The deactivate,
		// bundle and reset calls then take a StatStreamId.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual StatStreamIdReturned activateDiscreteTimeSeries(DiscreteTimeSeriesDescriptor dtsd)
		{
			StatStreamIdReturned result = new StatStreamIdReturned();
			call(PROC_activateDiscreteTimeSeries, dtsd, result);
			return result;
		}
		// Sends a StatStreamId to procedure 245. The type is shared with the histogram calls, so
		// the compiler does not stop an id from one family reaching the other.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deactivateDiscreteTimeSeries(StatStreamId ssi)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deactivateDiscreteTimeSeries, ssi, result);
			return result;
		}
		// Sends a StatStreamId and returns DiscreteTimeSeriesBundleReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual DiscreteTimeSeriesBundleReturned getDiscreteTimeSeriesBundle(StatStreamId ssi)
		{
			DiscreteTimeSeriesBundleReturned result = new DiscreteTimeSeriesBundleReturned();
			call(PROC_getDiscreteTimeSeriesBundle, ssi, result);
			return result;
		}
		// StatStreamId to procedure 247 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode resetDiscreteTimeSeries(StatStreamId ssi)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_resetDiscreteTimeSeries, ssi, result);
			return result;
		}
		// Sends a StatStreamId and returns HistogramBundleReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual HistogramBundleReturned getHistogramBundle(StatStreamId ssi)
		{
			HistogramBundleReturned result = new HistogramBundleReturned();
			call(PROC_getHistogramBundle, ssi, result);
			return result;
		}
		// Sends HistogramDescriptor and returns StatStreamIdReturned, the same reply type as
		// activateDiscreteTimeSeries.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual StatStreamIdReturned activateHistogram(HistogramDescriptor hd)
		{
			StatStreamIdReturned result = new StatStreamIdReturned();
			call(PROC_activateHistogram, hd, result);
			return result;
		}
		// StatStreamId to procedure 250 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deactivateHistogram(StatStreamId ssi)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deactivateHistogram, ssi, result);
			return result;
		}
		// StatStreamId to procedure 251 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode resetHistogram(StatStreamId ssi)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_resetHistogram, ssi, result);
			return result;
		}
		// Sends CumulativeStatisticsDescriptor and returns CumulativeStatisticsBundleReturned. No
		// stream id is involved.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual CumulativeStatisticsBundleReturned getCumulativeStatisticsBundle(CumulativeStatisticsDescriptor csd)
		{
			CumulativeStatisticsBundleReturned result = new CumulativeStatisticsBundleReturned();
			call(PROC_getCumulativeStatisticsBundle, csd, result);
			return result;
		}
		// Parameterless procedure 253. No stream id or descriptor is sent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode resetCumulativeStatistics()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_resetCumulativeStatistics, argument, result);
			return result;
		}
		// Sends a VolumeGroupRef and returns ExportDependenciesReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ExportDependenciesReturned getExportDependencies(VolumeGroupRef vgr)
		{
			ExportDependenciesReturned result = new ExportDependenciesReturned();
			call(PROC_getExportDependencies, vgr, result);
			return result;
		}
		// SnapshotRef to procedure 255, the same type as disableSnapshot.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteSnapshot(SnapshotRef sr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteSnapshot, sr, result);
			return result;
		}
		// Sends VolumeDeletionDescriptor rather than the AbstractVolRef used by deleteVolume (9).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode deleteVolumeFromGroup(VolumeDeletionDescriptor vdd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_deleteVolumeFromGroup, vdd, result);
			return result;
		}
		// VolumeGroupRef to procedure 257 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode cancelImport(VolumeGroupRef vgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_cancelImport, vgr, result);
			return result;
		}
		// Sends a VolumeGroupRef and returns ImportDependenciesReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ImportDependenciesReturned getImportDependencies(VolumeGroupRef vgr)
		{
			ImportDependenciesReturned result = new ImportDependenciesReturned();
			call(PROC_getImportDependencies, vgr, result);
			return result;
		}
		// Sends VolumePropertiesUpdateDescriptor to procedure 259.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setVolumeProperties(VolumePropertiesUpdateDescriptor vpud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setVolumeProperties, vpud, result);
			return result;
		}
		// Parameterless procedure 260. adoptDrive is the single-drive form.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode adoptAllDrives()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_adoptAllDrives, argument, result);
			return result;
		}
		// DriveRef to procedure 261 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode adoptDrive(DriveRef dr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_adoptDrive, dr, result);
			return result;
		}
		// Sends a DebugInfoExtent and returns DebugInfoReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual DebugInfoReturned getControllerDebugInformation(DebugInfoExtent die)
		{
			DebugInfoReturned result = new DebugInfoReturned();
			call(PROC_getControllerDebugInformation, die, result);
			return result;
		}
		// Parameterless query returning IbIocAttributesReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual IbIocAttributesReturned getIbIocAttributes()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			IbIocAttributesReturned result = new IbIocAttributesReturned();
			call(PROC_getIbIocAttributes, argument, result);
			return result;
		}
		// Parameterless query returning IbPortPartitionTablesReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual IbPortPartitionTablesReturned getIbPortPartitionTables()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			IbPortPartitionTablesReturned result = new IbPortPartitionTablesReturned();
			call(PROC_getIbPortPartitionTables, argument, result);
			return result;
		}
		// Parameterless query returning IbRdmaChannelsReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual IbRdmaChannelsReturned getIbRdmaChannels()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			IbRdmaChannelsReturned result = new IbRdmaChannelsReturned();
			call(PROC_getIbRdmaChannels, argument, result);
			return result;
		}
		// Parameterless query returning IbStatisticsReturned. setIbStatisticsBaseline is its
		// parameterless baseline call.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual IbStatisticsReturned getIbStatistics()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			IbStatisticsReturned result = new IbStatisticsReturned();
			call(PROC_getIbStatistics, argument, result);
			return result;
		}
		// Parameterless procedure 404 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setIbStatisticsBaseline()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_setIbStatisticsBaseline, argument, result);
			return result;
		}
		// Sends HostPortCreateDescriptor and returns InstanceReturned. This is distinct from
		// createHostPort, which uses a different descriptor and returns ReturnCodeWithRef.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual InstanceReturned createAHostPort(HostPortCreateDescriptor hpcd)
		{
			InstanceReturned result = new InstanceReturned();
			call(PROC_createAHostPort, hpcd, result);
			return result;
		}
		// Sends EthernetInterfacePropertiesUpdateDescriptor to procedure 407.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setEthernetInterfaceProperties(EthernetInterfacePropertiesUpdateDescriptor eipud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setEthernetInterfaceProperties, eipud, result);
			return result;
		}
		// Sends HostPortPropertiesUpdateDescriptor to procedure 408.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setHostPortProperties(HostPortPropertiesUpdateDescriptor hppud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setHostPortProperties, hppud, result);
			return result;
		}
		// Sends ControllerPropertiesUpdateDescriptor to procedure 409.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setControllerProperties(ControllerPropertiesUpdateDescriptor cpud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_setControllerProperties, cpud, result);
			return result;
		}
		// Sends ChannelDiagnosticDescriptor. The stop and results calls take no argument.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startChannelDiagnostics(ChannelDiagnosticDescriptor cdd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startChannelDiagnostics, cdd, result);
			return result;
		}
		// Parameterless procedure 411 that returns a ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode stopChannelDiagnostics()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_stopChannelDiagnostics, argument, result);
			return result;
		}
		// Parameterless query returning ChannelDiagResultsReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ChannelDiagResultsReturned getChannelDiagnosticsResults()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ChannelDiagResultsReturned result = new ChannelDiagResultsReturned();
			call(PROC_getChannelDiagnosticsResults, argument, result);
			return result;
		}
		// Sends a ControllerRef and returns ControllerHostIoInterfacesReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ControllerHostIoInterfacesReturned getControllerHostIoInterfaces(ControllerRef cr)
		{
			ControllerHostIoInterfacesReturned result = new ControllerHostIoInterfacesReturned();
			call(PROC_getControllerHostIoInterfaces, cr, result);
			return result;
		}
		// Parameterless query returning LockDownInfoReturned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual LockDownInfoReturned getCtlLockDownInfo()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			LockDownInfoReturned result = new LockDownInfoReturned();
			call(PROC_getCtlLockDownInfo, argument, result);
			return result;
		}
		// Same FirmwareUpdateDescriptor type as loadControllerFirmware, sent to procedure 415.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode loadControllerFirmwareOnLockdown(FirmwareUpdateDescriptor fud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_loadControllerFirmwareOnLockdown, fud, result);
			return result;
		}
		// Parameterless procedure 504. The method itself supplies no key material.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode setLockKey()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ReturnCode result = new ReturnCode();
			call(PROC_setLockKey, argument, result);
			return result;
		}
		// Sends a LockKeyBlob. validateLockKey takes the same type but procedure 544.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode importLockKey(LockKeyBlob lkb)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_importLockKey, lkb, result);
			return result;
		}
		// Sends a WrappedPassPhrase and returns WrappedLockKeyReturn. disableExternalKMS,
		// enableExternalKMS and externalKMSReKey use the same argument and reply types.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual WrappedLockKeyReturn exportLockKey(WrappedPassPhrase wpp)
		{
			WrappedLockKeyReturn result = new WrappedLockKeyReturn();
			call(PROC_exportLockKey, wpp, result);
			return result;
		}
		// Sends a DriveRefList to procedure 507.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode reprovisionDrive(DriveRefList drl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_reprovisionDrive, drl, result);
			return result;
		}
		// VolumeGroupRef to procedure 508 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode secureVolumeGroup(VolumeGroupRef vgr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_secureVolumeGroup, vgr, result);
			return result;
		}
		// Sends KeyIDInfo and returns the same WrappedLockKeyReturn type as exportLockKey.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual WrappedLockKeyReturn createLockKey(KeyIDInfo kidi)
		{
			WrappedLockKeyReturn result = new WrappedLockKeyReturn();
			call(PROC_createLockKey, kidi, result);
			return result;
		}
		// HostPortRef to procedure 510 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode activateHostPort(HostPortRef hpr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_activateHostPort, hpr, result);
			return result;
		}
		// ScsiNodeRef to procedure 511 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode activateInitiator(ScsiNodeRef snr)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_activateInitiator, snr, result);
			return result;
		}
		// Parameterless query returning ProductCapabilityList.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ProductCapabilityList getProductCapabilities()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			ProductCapabilityList result = new ProductCapabilityList();
			call(PROC_getProductCapabilities, argument, result);
			return result;
		}
		// WrappedPassPhrase in and WrappedLockKeyReturn out, through procedure 516.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual WrappedLockKeyReturn disableExternalKMS(WrappedPassPhrase wpp)
		{
			WrappedLockKeyReturn result = new WrappedLockKeyReturn();
			call(PROC_disableExternalKMS, wpp, result);
			return result;
		}
		// Same types as disableExternalKMS, sent to procedure 517.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual WrappedLockKeyReturn enableExternalKMS(WrappedPassPhrase wpp)
		{
			WrappedLockKeyReturn result = new WrappedLockKeyReturn();
			call(PROC_enableExternalKMS, wpp, result);
			return result;
		}
		// Sends a WrappedLockKeyList. installNewLockKey takes a NewLockKey instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode installLockKey(WrappedLockKeyList wlkl)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_installLockKey, wlkl, result);
			return result;
		}
		// Sends a NewLockKey to procedure 519.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode installNewLockKey(NewLockKey nlk)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_installNewLockKey, nlk, result);
			return result;
		}
		// Only the start call of each diagnostic family takes a FruDiagDescriptor and replies with
		// a ReturnCode. The status and cancel calls send nothing and reply with FruDiagReturn.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startCacheMemoryDiagnostic(FruDiagDescriptor fdd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startCacheMemoryDiagnostic, fdd, result);
			return result;
		}
		// Parameterless query returning FruDiagReturn.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual FruDiagReturn getCacheMemoryDiagnosticStatus()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			FruDiagReturn result = new FruDiagReturn();
			call(PROC_getCacheMemoryDiagnosticStatus, argument, result);
			return result;
		}
		// Cancel replies with a FruDiagReturn, not a ReturnCode, so callers read the same result
		// shape as from the status call.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual FruDiagReturn cancelCacheMemoryDiagnostic()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			FruDiagReturn result = new FruDiagReturn();
			call(PROC_cancelCacheMemoryDiagnostic, argument, result);
			return result;
		}
		// FruDiagDescriptor to procedure 523, in the same pattern as startCacheMemoryDiagnostic.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startCacheBackupDeviceDiagnostic(FruDiagDescriptor fdd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startCacheBackupDeviceDiagnostic, fdd, result);
			return result;
		}
		// Parameterless query returning FruDiagReturn.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual FruDiagReturn getCacheBackupDeviceDiagnosticStatus()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			FruDiagReturn result = new FruDiagReturn();
			call(PROC_getCacheBackupDeviceDiagnosticStatus, argument, result);
			return result;
		}
		// Parameterless procedure 525 that returns FruDiagReturn.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual FruDiagReturn cancelCacheBackupDeviceDiagnostic()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			FruDiagReturn result = new FruDiagReturn();
			call(PROC_cancelCacheBackupDeviceDiagnostic, argument, result);
			return result;
		}
		// FruDiagDescriptor to procedure 526 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startHostCardDiagnostic(FruDiagDescriptor fdd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startHostCardDiagnostic, fdd, result);
			return result;
		}
		// Parameterless query returning FruDiagReturn.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual FruDiagReturn getHostCardDiagnosticStatus()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			FruDiagReturn result = new FruDiagReturn();
			call(PROC_getHostCardDiagnosticStatus, argument, result);
			return result;
		}
		// Parameterless procedure 528 that returns FruDiagReturn.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual FruDiagReturn cancelHostCardDiagnostic()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			FruDiagReturn result = new FruDiagReturn();
			call(PROC_cancelHostCardDiagnostic, argument, result);
			return result;
		}
		// FruDiagDescriptor to procedure 529 and returns the ReturnCode reply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode startBaseControllerDiagnostic(FruDiagDescriptor fdd)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_startBaseControllerDiagnostic, fdd, result);
			return result;
		}
		// Parameterless query returning FruDiagReturn.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual FruDiagReturn getBaseControllerDiagnosticStatus()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			FruDiagReturn result = new FruDiagReturn();
			call(PROC_getBaseControllerDiagnosticStatus, argument, result);
			return result;
		}
		// Parameterless procedure 531 that returns FruDiagReturn.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual FruDiagReturn cancelBaseControllerDiagnostic()
		{
			devmgr.versioned.jrpc.XDRvoid argument = new devmgr.versioned.jrpc.XDRvoid();
			FruDiagReturn result = new FruDiagReturn();
			call(PROC_cancelBaseControllerDiagnostic, argument, result);
			return result;
		}
		// Same FirmwareUpdateDescriptor type as loadControllerFirmware, sent to procedure 541.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode loadControllerFirmwareNoPassword(FirmwareUpdateDescriptor fud)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_loadControllerFirmwareNoPassword, fud, result);
			return result;
		}
		// Same WrappedPassPhrase to WrappedLockKeyReturn shape as the other external key calls,
		// through procedure 543.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual WrappedLockKeyReturn externalKMSReKey(WrappedPassPhrase wpp)
		{
			WrappedLockKeyReturn result = new WrappedLockKeyReturn();
			call(PROC_externalKMSReKey, wpp, result);
			return result;
		}
		// LockKeyBlob to procedure 544, the same argument type as importLockKey.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual ReturnCode validateLockKey(LockKeyBlob lkb)
		{
			ReturnCode result = new ReturnCode();
			call(PROC_validateLockKey, lkb, result);
			return result;
		}
		// Sends an AbstractVolRefList and returns VolumeListReturned rather than a ReturnCode. It
		// is the highest procedure number in this class.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual VolumeListReturned setVolumeListOnline(AbstractVolRefList avrl)
		{
			VolumeListReturned result = new VolumeListReturned();
			call(PROC_setVolumeListOnline, avrl, result);
			return result;
		}
	}
}
