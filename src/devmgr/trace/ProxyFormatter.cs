using java.util.logging;

namespace devmgr.trace
{
	/// <summary>
	/// The formatter of the common log file: hands each record to CFWLoggerGeneric's formatter,
	/// which writes the bracketed header of time, array, logger, operation and elapsed time.
	/// </summary>
	public class ProxyFormatter : Formatter
	{
		private readonly Formatter m_Formatter = new CFWLoggerGeneric.CFWFormatter();

		public override string format(LogRecord logRecord)
		{
			return m_Formatter.format(logRecord);
		}
	}
}
