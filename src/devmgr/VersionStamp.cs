/*
 * Holds a fixed version label and build-time text, assigned once by the static constructor and
 * returned by two static getters; instances carry no state.
 */
namespace devmgr
{
	public class VersionStamp : global::java.lang.Object
	{
		private static string m_Version;
		private static string m_BuildTime;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VersionStamp()
		{
		}

		public static string getVersion()
		{
			return global::devmgr.VersionStamp.m_Version;
		}

		public static string getBuildTime()
		{
			return global::devmgr.VersionStamp.m_BuildTime;
		}

		/// <summary>
		/// Runs before either getter is first used, so the getters never see unassigned fields.
		/// </summary>
		static VersionStamp()
		{
			global::devmgr.VersionStamp.m_BuildTime = "Thu May 13 03:55:35 CDT 2010";
			global::devmgr.VersionStamp.m_Version = "10.70.G0.03";
		}
	}
}
