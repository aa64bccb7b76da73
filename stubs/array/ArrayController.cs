// Stand-in for a storage-array controller (a device that is not rebuilt here): one small array
// held in memory (an array id, a user label, two controllers, four drives, two volumes and a
// snapshot, a configuration generation), served as the SYMbol program through the project's own
// RPCServer and SYMbol records. Both controllers answer on one address; read-only queries pass
// without a credential, while calls that change the array and stateCapture must carry the
// SYMbol credential signed with the array password.
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;

namespace StandIn.Array
{
	public class ArrayController : RPCServer
	{
		public const string ArrayIdHex = "600000000000000000000000000000A1";

		private const int PROC_getObjectGraph = 40, PROC_getSAData = 43, PROC_stateCapture = 84, PROC_getControllerDebugInformation = 262;

		private readonly byte[] password;

		private readonly SAIdentifier arrayId = new SAIdentifier();

		private readonly ControllerRef[] controllers = { Ref(new ControllerRef(), 12, 1), Ref(new ControllerRef(), 12, 2) };

		private readonly DriveRef[] drives = { Ref(new DriveRef(), 20, 1), Ref(new DriveRef(), 20, 2), Ref(new DriveRef(), 20, 3), Ref(new DriveRef(), 20, 4) };

		private readonly string[] volumeLabels = { "Data", "Logs" };

		private readonly object state = new object();

		private string label = "Stand-in Array";

		private long configGeneration = 1;

		public ArrayController(string password)
			: base(SYMbolAPIClientV1.PROGRAM_NUMBER, SYMbolAPIClientV1.PROGRAM_VERSION)
		{
			this.password = UnicodeTranslator.getBytes(password);
			arrayId.setWorldWideName(System.Convert.FromHexString(ArrayIdHex));
			setDaemon(true);
		}

		public string Label
		{
			get { lock (state) return label; }
		}

		private static T Ref<T>(T r, int length, int n)
		{
			byte[] token = new byte[length];
			token[length - 1] = (byte)n;
			token[0] = (byte)(length == 12 ? 0x07 : 0x01);
			if (r is ControllerRef cr)
				cr.setRefToken(token);
			else
				((SYMbolRef)(object)r).setRefToken(token);
			return r;
		}

		private static UserAssignedLabel Label16(string text)
		{
			var ual = new UserAssignedLabel();
			ual.setValue(UnicodeTranslator.getBytes(text));
			return ual;
		}

		/// <summary>
		/// Only loopback callers are let in, so clients must run on the same host, whereas a real
		/// array controller takes management connections from hosts on its network.
		/// </summary>
		public override bool allowConnection(java.net.InetAddress ia) => ia.isLoopbackAddress();

		public override XDRType processCall(int proc, XDRInputStream xdris)
		{
			switch (proc)
			{
				case 0:
					return new XDRvoid();
				case SYMbolAPIClientV1.PROC_discoverControllers:
					return discover();
				case SYMbolAPIClientV1.PROC_bindToController:
					var cd = new ControllerDescriptor();
					cd.xdrDecode(xdris);
					bool known = java.util.Arrays.equals(cd.getSaId().getWorldWideName(), arrayId.getWorldWideName()) && indexOf(cd.getControllerRef()) >= 0;
					return new ReturnCode(known ? ReturnCode.RETCODE_OK : ReturnCode.RETCODE_INVALID_CONTROLLERREF);
				case PROC_getSAData:
					return saData();
				case SYMbolAPIClientV1.PROC_setSAUserLabel:
					var ual = new UserAssignedLabel();
					ual.xdrDecode(xdris);
					if (!signedWithPassword(xdris))
						return new ReturnCode(ReturnCode.RETCODE_AUTH_FAIL_PASSWORD);
					lock (state)
					{
						label = UnicodeTranslator.getString(ual.getValue());
						configGeneration++;
					}
					return new ReturnCode(ReturnCode.RETCODE_OK);
				case SYMbolAPIClientV1.PROC_pingController:
					return new ReturnCode(ReturnCode.RETCODE_OK);
				case PROC_getObjectGraph:
					return objectGraph();
				case SYMbolAPIClientV1.PROC_getControllerTime:
					long now = java.lang.System.currentTimeMillis() / 1000;
					var time = new ControllerTime();
					time.setControllerATime(now);
					time.setControllerBTime(now);
					return time;
				case PROC_stateCapture:
					var command = new XDRstring();
					command.xdrDecode(xdris);
					var capture = new ReturnCodeWithOpaqueData();
					bool allowed = signedWithPassword(xdris);
					capture.setReturnCode(new ReturnCode(allowed ? ReturnCode.RETCODE_OK : ReturnCode.RETCODE_AUTH_FAIL_PASSWORD));
					capture.setData(allowed ? System.Text.Encoding.ASCII.GetBytes(command.getValue() + ": array " + ArrayIdHex + ", generation " + configGeneration + "\n") : new byte[0]);
					return capture;
				case PROC_getControllerDebugInformation:
					return debugInformation(xdris);
				// Queries of parts this array does not have (no events, no errors, no iSCSI, no
				// snapshots in use): each answers with the empty reply of its type.
				case SYMbolAPIClientV1.PROC_getHotSpareCoverage: return new HotSpareCoverageList();
				case SYMbolAPIClientV1.PROC_getUnlabeledHostPorts: return new UnlabeledHostPorts();
				case SYMbolAPIClientV1.PROC_getDriveChannelStatistics: return new DriveChannelList();
				case SYMbolAPIClientV1.PROC_getMelExtent: return new MelExtent();
				case SYMbolAPIClientV1.PROC_getReadLinkStatus: return new RLSResults();
				case SYMbolAPIClientV1.PROC_getRecoveryFailureList: return new FailureTypeList();
				case SYMbolAPIClientV1.PROC_getPRegistrations: return new PRegistrationList();
				case SYMbolAPIClientV1.PROC_readUnreadableSectorDatabase: return new UnreadableSectorTableInfo();
				case SYMbolAPIClientV1.PROC_getIscsiSessions: return new IscsiSessionsReturned();
				case SYMbolAPIClientV1.PROC_getIscsiStatistics: return new IscsiStatisticsReturned();
				case SYMbolAPIClientV1.PROC_getControllerHostInterfaces: return new IOInterfaceTypeDataList();
				case SYMbolAPIClientV1.PROC_getRepositoryUtilization: return new RepositoryUtilizationList();
				case SYMbolAPIClientV1.PROC_getControllerNVSRAM: return new NVSRAMRegionList();
				case SYMbolAPIClientV1.PROC_getVolumePerformance: return new VolumePerformanceList();
				case SYMbolAPIClientV1.PROC_getSocErrorStatistics: return new SocStatisticsReturned();
				default:
					// Not served: RPCServer answers that the procedure is unavailable.
					return null;
			}
		}

		private int indexOf(ControllerRef cr)
		{
			for (int i = 0; i < controllers.Length; i++)
				if (java.util.Arrays.equals(controllers[i].getRefToken(), cr.getRefToken()))
					return i;
			return -1;
		}

		private DiscoveryResponse discover()
		{
			var found = new AccessibleController[controllers.Length];
			for (int i = 0; i < controllers.Length; i++)
			{
				found[i] = new AccessibleController();
				found[i].setSlot(i);
				found[i].setSaId(arrayId);
				found[i].setThisController(controllers[i]);
				found[i].setAllControllers(controllers);
			}
			var response = new DiscoveryResponse();
			response.setControllers(found);
			return response;
		}

		private SAData saData()
		{
			var data = new SAData();
			data.setSaId(arrayId);
			data.setStorageArrayLabel(Label16(Label));
			data.setManagementClassName(SYMbolAPIConstants.MANAGEMENT_CLASS);
			data.setFwVersion(new byte[] { 7, 10, 0, 0 });
			data.setAppVersion(new byte[] { 7, 10, 0, 0 });
			data.setBootVersion(new byte[] { 7, 10, 0, 0 });
			data.setNvsramVersion("N0000-710000-000");
			data.setFwPrefix("07.10");
			data.setCorbaIdlVersion("");
			data.setRes2("");
			data.setRes7(new byte[0]);
			data.setRes8(new byte[0]);
			return data;
		}

		private ObjectBundle objectGraph()
		{
			var bundle = new ObjectBundle();
			lock (state)
				bundle.setConfigGeneration(configGeneration);
			bundle.setSa(new UnreportedStorageArray());
			var ctrls = new Controller[controllers.Length];
			for (int i = 0; i < ctrls.Length; i++)
				ctrls[i] = new Controller();
			bundle.setController(ctrls);
			var ds = new Drive[drives.Length];
			for (int i = 0; i < ds.Length; i++)
			{
				ds[i] = new Drive();
				ds[i].setDriveRef(drives[i]);
			}
			bundle.setDrive(ds);
			var vols = new Volume[volumeLabels.Length];
			for (int i = 0; i < vols.Length; i++)
			{
				vols[i] = new Volume();
				vols[i].setVolumeRef(Ref(new VolumeRef(), 20, 0x10 + i));
				vols[i].setVolumeHandle(i);
				vols[i].setLabel(Label16(volumeLabels[i]));
				vols[i].setCurrentManager(controllers[i % controllers.Length]);
			}
			bundle.setVolume(vols);
			var snapshot = new SnapshotVolume();
			snapshot.setSnapshotRef(Ref(new SnapshotRef(), 20, 0x20));
			snapshot.setLabel(Label16("Data-snap"));
			snapshot.setCurrentManager(controllers[0]);
			var hl = new HLVolumeBundle();
			hl.setSnapshotVol(new[] { snapshot });
			bundle.setHighLevelVolBundle(hl);
			return bundle;
		}

		/// <summary>
		/// One chunk of debug data per controller: chunk 0 gives the handle and the count, chunk 1
		/// ends the sequence.
		/// </summary>
		private DebugInfoReturned debugInformation(XDRInputStream xdris)
		{
			var extent = new DebugInfoExtent();
			extent.xdrDecode(xdris);
			var returned = new DebugInfoReturned();
			var info = new DebugInfo();
			info.setHandle(new DebugInfoHandle());
			info.setNumberOfChunks(1);
			returned.setDebugInfo(info);
			returned.setReturnCode(new ReturnCode(extent.getChunkNumber() == 0 ? ReturnCode.RETCODE_OK : ReturnCode.RETURN_OK_NO_MORE_DATA));
			return returned;
		}

		/// <summary>
		/// Whether the call carries the SYMbol credential for this array whose digest,
		/// SHA-1(password, SHA-1(password, message with the digest zeroed)), matches.
		/// </summary>
		private bool signedWithPassword(XDRInputStream xdris)
		{
			RPCOpaqueAuth credential = getRequestDetails().getCallMsg().getBody().getCallMsg().getCredential();
			if (credential.getType().getValue() != SYMbolAPIConstants.AUTH_SYMBOL)
				return false;
			var body = new XDRMessageIOV();
			body.addLastBuffer(credential.getInfo(), credential.getInfo().Length);
			var auth = new SYMbolAuthentication();
			auth.xdrDecode(new XDRInputStream(body));
			if (!java.util.Arrays.equals(auth.getArrayId().getWorldWideName(), arrayId.getWorldWideName()))
				return false;
			int position = xdris.getPosition();
			xdris.setPosition(0);
			byte[] message = xdris.getFixedOpaque(xdris.getRemainingLength());
			xdris.setPosition(position);
			int digestEnd = 32 + credential.getInfo().Length;
			byte[] digest = message[(digestEnd - 20)..digestEnd];
			System.Array.Clear(message, digestEnd - 20, 20);
			byte[] inner = System.Security.Cryptography.SHA1.HashData(Concat(password, message));
			return java.util.Arrays.equals(System.Security.Cryptography.SHA1.HashData(Concat(password, inner)), digest);
		}

		private static byte[] Concat(byte[] a, byte[] b)
		{
			byte[] both = new byte[a.Length + b.Length];
			a.CopyTo(both, 0);
			b.CopyTo(both, a.Length);
			return both;
		}

		/// <summary>
		/// The array record of the object graph, sent empty: the stand-in keeps no array-wide
		/// settings, and a reader takes the defaults for every field of an empty record.
		/// </summary>
		private sealed class UnreportedStorageArray : StorageArray
		{
			public override void xdrEncode(XDROutputStream xdros) => xdros.setLength(xdros.prepareLength());
		}
	}
}
