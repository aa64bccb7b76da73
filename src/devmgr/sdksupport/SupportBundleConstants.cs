using java.lang;
using java.util;
using devmgr.versioned.symbol;

namespace devmgr.sdksupport
{
	/// <summary>
	/// Constants shared by the writer of a support bundle and its readers.
	/// </summary>
	public class SupportBundleConstants : Object
	{
		/// <summary>
		/// The procedures GatherSupportData sends once per controller, through that controller's
		/// client; their recorded calls carry the controller's ref.
		/// </summary>
		public static readonly Set ControllerSpecificCallSet = new HashSet();

		static SupportBundleConstants()
		{
			int[] procs = { SYMbolAPIClientV1.PROC_getControllerHostInterfaces, SYMbolAPIClientV1.PROC_getVolumePerformance, SYMbolAPIClientV1.PROC_getControllerNVSRAM, SYMbolAPIClientV1.PROC_stateCapture, SYMbolAPIClientV1.PROC_getRepositoryUtilization, SYMbolAPIClientV1.PROC_getSocErrorStatistics, SYMbolAPIClientV1.PROC_getControllerDebugInformation };
			for (int i = 0; i < procs.Length; i++)
				ControllerSpecificCallSet.add(new Integer(procs[i]));
		}
	}
}
