using java.util.logging;

namespace devmgr.trace
{
	/// <summary>
	/// Run at exit: closes the common log file's handler, which also removes its lock file.
	/// </summary>
	internal sealed class LogFileCloser : java.lang.Object, java.lang.Runnable
	{
		internal LogFileCloser(java.io.File logDirectory)
		{
		}

		public void run()
		{
			FileHandler handler = CommonLogFile.accessLogFileHandler();
			if (handler != null)
			{
				handler.close();
			}
		}
	}
}
