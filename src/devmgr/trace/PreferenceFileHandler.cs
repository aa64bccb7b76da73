using java.io;
using java.util.logging;

namespace devmgr.trace
{
	/// <summary>
	/// Writes trace output to the file chosen in the trace preferences, appending to it and
	/// flushing each record. Throws an IOException when the file cannot be opened.
	/// </summary>
	public class PreferenceFileHandler : StreamHandler
	{
		public PreferenceFileHandler(string fileName)
		{
			setOutputStream(new FileOutputStream(fileName, true));
		}

		public override void publish(LogRecord record)
		{
			base.publish(record);
			flush();
		}
	}
}
