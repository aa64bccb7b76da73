/*
 * Sets up one shared java.util.logging file handler in append mode. Its file is named by the
 * current year, month, day, hour and minute, plus a .log extension. initialize picks the directory
 * from its argument, then the LOG_DIRECTORY system property, then the current directory. It makes
 * that path canonical, tries to create the directory if it is missing, and opens the handler with
 * ProxyFormatter at level ALL. Failures are stored for getCreationException instead of thrown, and
 * the getters report what initialize left behind, so they mean something only after it has run.
 */
namespace devmgr.trace
{

    using FileHandler = java.util.logging.FileHandler;
    using File = java.io.File;
    using IOException = java.io.IOException;
    using Level = java.util.logging.Level;

	/**
	* This class gives the callers the ability to write logging information to
	* a common log file that is kept for the Devmgr thick-client.  It makes 
	* use of the FileHandler class in the java.util.logging package.  
	*/
	public class CommonLogFile : java.lang.Object
	{
		internal static void initialize(File logDirectory)
		{
			java.util.Date date = new java.util.Date();
			java.text.SimpleDateFormat formater = new java.text.SimpleDateFormat(LOG_NAME_FORMAT);
			string localEnv = null;
			
			// If the caller didn't specify a location for the log file, pick one from
			// the system environment.
			if (logDirectory == null)
			{
				// The property is read only when no directory was passed; a passed directory
				// leaves localEnv null until it is made canonical below.
				localEnv = java.lang.System.getProperty(LOG_DIRECTORY_PROPERTY);
				
				if (localEnv == null)
				{
					logDirectory = new File(".");
				}
				else
				{
					logDirectory = new File(localEnv);
				}
			}
			File logProxy = logDirectory;
			
			// Always make sure its a canonical path
			try
			{
				// If this throws, localEnv keeps the raw property value, or stays null when a
				// directory was passed, and that directory is then used unchanged.
				localEnv = logDirectory.getCanonicalPath();
			}
			catch (IOException ex)
			{
				m_CreationException = ex;
			}
			
			// This is the log file name
			string fileComponent = new java.lang.StringBuilder().append(formater.format(date)).append(LOG_EXTENSION).toString();
			
			// If we have a location for the log file
			if (localEnv != null)
			{
				File file = new File(localEnv);

				if (!file.exists())
				{
					try
					{
						// mkdir creates only the last directory level; if it doesn't succeed, the
						// existence check below keeps the earlier directory.
						file.mkdir();
					}
					catch (java.lang.Exception ex)
					{
						m_CreationException = ex;
					}
				}
				
				// Was a new directory created?
				if (file.exists() && file.isDirectory())
				{
					logDirectory = file;
				}
			}
			
			// If we still don't have a temp/work directory specified, use the default and
			// just write the file
			File pathComponent = new File(logDirectory, fileComponent);
			
            // Hook into the singular file handler
			try
			{
				// Append mode keeps earlier output when two runs start in the same minute and so
				// get the same file name.
				m_LogFileHandler = new FileHandler(pathComponent.getPath(), true);
				
				// Log all levels with a custom formatter
				m_LogFileHandler.setLevel(Level.ALL);

				m_LogFileHandler.setFormatter(new ProxyFormatter());

				// Remember the lock file that belongs to the log file
				m_LockFile = new File(pathComponent.getAbsolutePath() + LOCK_EXTENSION);
				
				// This is set only after the handler has opened, so getLogLocation returns null if
				// any step in this block fails.
				m_LogLocation = logDirectory.getCanonicalPath();
			}
			catch (IOException ex)
			{
				m_CreationException = ex;
			}
			
            // Close the handler when exitting
			java.lang.Runtime.getRuntime().addShutdownHook(new java.lang.Thread(new LogFileCloser(logProxy)));
		}

		/**
		* Returns a reference to the FileHandler object that is currently in use.
		* 
		* @return the file handler
		* @see java.util.logging.FileHandler
		* @throws None
		*/
		public static FileHandler getHandler()
		{
			return m_LogFileHandler;
		}
		private static FileHandler m_LogFileHandler = null;
		
		/// <summary>
		/// Each failure overwrites the previous one, and an early canonical-path failure can stay
		/// even when the handler was created, so isCreated can be true while this is non-null.
		/// </summary>
		private static java.lang.Exception m_CreationException = null;
		
		private static File m_LockFile = null;

		internal static FileHandler accessLogFileHandler()
		{
			return m_LogFileHandler;
		}

		/**
		* Gets whether or not the log file handler has been created.
		*
		* @returns true if the log file handler has been created
		*/
		public static bool isCreated()
		{
			if (m_LogFileHandler == null)
			{
				return false;
			}
			return true;
		}

		/**
		* Gets the exception that was thrown upon failure to create the log file handler.
		* Clients should check this method's return value when isCreated returns false.
		*
		* @returns the exception that was thrown upon failure to create the log file handler
		*/
		public static java.lang.Exception getCreationException()
		{
			return m_CreationException;
		}
		
		private static string m_LogLocation;

		/**
		* Gets the log location.
		*
		* @return the log location, a null if not yet known.
		*/
		public static string getLogLocation()
		{
			return m_LogLocation;
		}
		private const string LOG_NAME_FORMAT = "yyyyMMdd_HHmm";
		private const string LOG_DIRECTORY_PROPERTY = "LOG_DIRECTORY";
		private const string LOG_EXTENSION = ".log";
		private const string LOCK_EXTENSION = ".lck";
	}
}
