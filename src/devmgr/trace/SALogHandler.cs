using java.lang;
using java.util.logging;

namespace devmgr.trace
{
	/// <summary>
	/// Keeps in memory, per storage array world wide name, the formatted CFW records logged for
	/// that array. Records without a world wide name are not kept.
	/// </summary>
	public class SALogHandler : Handler
	{
		private static readonly SALogHandler m_Instance = new SALogHandler();

		private readonly global::System.Collections.Generic.Dictionary<string, StringBuffer> m_Logs = new global::System.Collections.Generic.Dictionary<string, StringBuffer>();

		private SALogHandler()
		{
			setFormatter(new ProxyFormatter());
		}

		public static SALogHandler getInstance()
		{
			return m_Instance;
		}

		public virtual StringBuffer getLogsForWWN(byte[] wwn)
		{
			lock (m_Logs)
			{
				return m_Logs.TryGetValue(global::System.Convert.ToHexString(wwn), out StringBuffer logs) ? logs : new StringBuffer();
			}
		}

		public override void publish(LogRecord logRecord)
		{
			byte[] wwn = (logRecord as CFWLoggerGeneric.CFWLogRecord)?.getWorldWideName();
			if (wwn == null || !isLoggable(logRecord))
			{
				return;
			}
			string text = getFormatter().format(logRecord);
			lock (m_Logs)
			{
				string key = global::System.Convert.ToHexString(wwn);
				if (!m_Logs.TryGetValue(key, out StringBuffer logs))
				{
					m_Logs[key] = logs = new StringBuffer();
				}
				logs.append(text);
			}
		}

		public override void flush()
		{
		}

		public override void close()
		{
		}
	}
}
