/*
 * Provides named java.util.logging loggers that write to a shared log file handler and to
 * SALogHandler. CFWFormatter writes each record under a bracketed header of time, array, logger,
 * operation and elapsed time. getLogger creates and registers each logger once, and the first
 * construction fixes the log directory and initializes CommonLogFile. Records are built as
 * CFWLogRecord so the array name, operation and elapsed time reach the formatter.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.text;
using java.util;
using java.util.logging;

namespace devmgr.trace
{
	public class CFWLoggerGeneric : Logger
	{
		private static File m_LogDirectory;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Level m_LogLevel;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Level USER_LEVEL;

		private const string LOG_LEVEL_PROPERTY = "LOG_LEVEL";

		private const string LOG_DIRECTORY_PROPERTY = "CFW_LOG_DIRECTORY";

		/// <summary>
		/// The level comes from the LOG_LEVEL system property. A missing or unparsable value falls
		/// back to SEVERE, the same level logToUser uses.
		/// </summary>
		static CFWLoggerGeneric()
		{
			USER_LEVEL = Level.SEVERE;
			m_LogDirectory = null;
			Level level = null;
			try
			{
				string property = java.lang.System.getProperty(LOG_LEVEL_PROPERTY);
				if (property != null)
				{
					level = Level.parse(property);
				}
			}
			catch (IllegalArgumentException)
			{
			}
			if (level == null)
			{
				level = USER_LEVEL;
			}
			m_LogLevel = level;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal CFWLoggerGeneric(string str)
			: base(str, null)
		{
			// The directory is shared by all instances. Only the first logger built sets it from
			// devmgr.datadir plus the resource-defined subdirectory and initializes the common log
			// file.
			if (m_LogDirectory == null)
			{
				string logDirectoryPath = new StringBuilder().append(java.lang.System.getProperty("devmgr.datadir")).append(File.separator).append(Resource.getString(LOG_DIRECTORY_PROPERTY)).toString();
				m_LogDirectory = new File(logDirectoryPath);
				CommonLogFile.initialize(m_LogDirectory);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static new Logger getLogger(string str)
		{
			LogManager logManager = LogManager.getLogManager();
			Logger logger = logManager.getLogger(str);
			// Existing registrations are returned as they are. A new logger gets no parent
			// handlers, so its records reach only the common file handler and SALogHandler, at the
			// configured level.
			if (logger == null)
			{
				logger = new CFWLoggerGeneric(str);
				logger.setUseParentHandlers(false);
				Handler commonHandler = CommonLogFile.getHandler();
				if (commonHandler != null)
				{
					logger.addHandler(commonHandler);
				}
				logger.addHandler(SALogHandler.getInstance());
				logger.setLevel(m_LogLevel);
				logManager.addLogger(logger);
			}
			return logger;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void log(Level level, byte[] worldWideName, string arrayName, string operation, Date startTime, string message, object[] parameters)
		{
			// Checked first so no record, and no elapsed time, is computed for a level that would
			// be discarded.
			if (!isLoggable(level))
			{
				return;
			}
			CFWLogRecord logRecord = new CFWLogRecord(level, worldWideName, arrayName, operation, startTime, message);
			logRecord.setLoggerName(getName());
			logRecord.setParameters(parameters);
			log(logRecord);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static CFWLoggerGeneric getCFWLoggerGeneric(string str)
		{
			return (CFWLoggerGeneric)getLogger(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getSpecificLogs(byte[] barr)
		{
			return SALogHandler.getInstance().getLogsForWWN(barr).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void logToUser(byte[] barr, string str1, string str2, Date d, string str3)
		{
			// Logs at SEVERE with no parameters, so under the default level these messages always
			// pass the level check.
			log(USER_LEVEL, barr, str1, str2, d, str3, null);
		}

		/// <summary>
		/// format is synchronized because it reuses the date and the one-element argument array
		/// across calls, and formatGeneric writes into that same array.
		/// </summary>
		internal sealed class CFWFormatter : SimpleFormatter
		{
			private Date m_Date;

			private object[] m_OneArg;

			private DateFormat m_ElapsedFormat;

			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
			private static string NEWLINE;

			private const string SPACE = " ";

			private const string TIMESTAMP_FORMAT = "[{0,date,medium} {0,time}]";

			private const string GENERIC_FORMAT = "[{0}]";

			private const string ELAPSED_FORMAT = "H'h' m'm' s's'";

			private const string GMT_TIMEZONE = "GMT";

			private const string UTILITY_NAME = "upgrade utility";

			private const string SA_UNNAMED_NAME = "Unnamed";

			private const string EMPTY_STRING = "";

			static CFWFormatter()
			{
				NEWLINE = java.lang.System.getProperty("line.separator");
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatGeneric(string str)
			{
				m_OneArg[0] = str;
				return MessageFormat.format("[{0}]", m_OneArg);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatElapsed(Long l)
			{
				Date date = new Date(l.longValue());
				return m_ElapsedFormat.format(date);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public CFWFormatter()
			{
				m_Date = new Date();
				m_OneArg = new object[1];
				// Elapsed milliseconds are formatted as a time of day in GMT so no zone offset is
				// added; 3,723,000 ms prints as 1h 2m 3s.
				m_ElapsedFormat = new SimpleDateFormat("H'h' m'm' s's'");
				m_ElapsedFormat.setTimeZone(TimeZone.getTimeZone("GMT"));
			}

			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			public override string format(LogRecord logRecord)
			{
				StringBuffer stringBuffer = new StringBuffer();
				string text = null;
				string text2 = null;
				Long l = null;
				if (logRecord is CFWLogRecord)
				{
					CFWLogRecord cFWLogRecord = (CFWLogRecord)logRecord;
					text = cFWLogRecord.getArrayName();
					// An empty array name prints as Unnamed. A null name, or any record that is
					// not a CFWLogRecord, prints as upgrade utility.
					if (text != null && text.Equals(""))
					{
						text = "Unnamed";
					}
					text2 = cFWLogRecord.getOperation();
					l = cFWLogRecord.getElapsed();
				}
				m_Date.setTime(logRecord.getMillis());
				m_OneArg[0] = m_Date;
				stringBuffer.append(MessageFormat.format("[{0,date,medium} {0,time}]", m_OneArg));
				stringBuffer.append(" ");
				stringBuffer.append(formatGeneric((text != null) ? text : "upgrade utility"));
				stringBuffer.append(" ");
				stringBuffer.append(formatGeneric(logRecord.getLoggerName()));
				// Operation and elapsed fields appear only when present. The header ends the line,
				// the message follows, and a blank line separates records.
				if (text2 != null)
				{
					stringBuffer.append(" ");
					stringBuffer.append(formatGeneric(text2));
				}
				if (l != null)
				{
					stringBuffer.append(" ");
					stringBuffer.append(formatGeneric(formatElapsed(l)));
				}
				stringBuffer.append(NEWLINE);
				stringBuffer.append(formatMessage(logRecord));
				stringBuffer.append(NEWLINE);
				stringBuffer.append(NEWLINE);
				return stringBuffer.toString();
			}
		}

		[System.Serializable]
		internal sealed class CFWLogRecord : LogRecord
		{
			private Long m_Elapsed;

			private byte[] m_WorldWideName;

			private string m_ArrayName;

			private string m_Operation;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal CFWLogRecord(Level level, byte[] worldWideName, string arrayName, string operation, Date startTime, string message)
				: base(level, message)
			{
				m_Elapsed = null;
				m_WorldWideName = worldWideName;
				m_ArrayName = arrayName;
				m_Operation = operation;
				// Elapsed runs from startTime to the record's creation time. Without a startTime
				// it stays null and the formatter omits it.
				if (startTime != null)
				{
					m_Elapsed = new Long(getMillis() - startTime.getTime());
				}
			}

			internal string getArrayName()
			{
				return m_ArrayName;
			}

			internal string getOperation()
			{
				return m_Operation;
			}

			internal Long getElapsed()
			{
				return m_Elapsed;
			}

			internal byte[] getWorldWideName()
			{
				return m_WorldWideName;
			}
		}
	}
}
