// Stand-in for the Java class library: java.util.logging.Logger and LogManager. Loggers form a tree
// by dotted names under the root logger ""; a record is checked against the level of the logger it
// is logged to, then handed to that logger's handlers and its ancestors' while they use parent handlers.
namespace java.util.logging
{
	public class Logger : java.lang.Object
	{
		private readonly string name;

		private Level level;

		private volatile Handler[] handlers = new Handler[0];

		private bool useParentHandlers = true;

		internal Logger parent;

		protected internal Logger(string name, string resourceBundleName) => this.name = name;

		public static Logger getLogger(string name) => LogManager.getLogManager().demandLogger(name);

		public string getName() => name;

		public Logger getParent() => parent;

		public virtual Level getLevel() => level;

		public virtual void setLevel(Level newLevel) => level = newLevel;

		public virtual bool isLoggable(Level level)
		{
			int v = Level.INFO.intValue();
			for (Logger l = this; l != null; l = l.parent)
				if (l.level != null)
				{
					v = l.level.intValue();
					break;
				}
			return level.intValue() >= v && v != Level.OFF.intValue();
		}

		public virtual void addHandler(Handler handler)
		{
			if (handler == null)
				throw new java.lang.NullPointerException();
			lock (this)
			{
				var list = new System.Collections.Generic.List<Handler>(handlers) { handler };
				handlers = list.ToArray();
			}
		}

		public virtual void removeHandler(Handler handler)
		{
			lock (this)
			{
				var list = new System.Collections.Generic.List<Handler>(handlers);
				list.Remove(handler);
				handlers = list.ToArray();
			}
		}

		public virtual Handler[] getHandlers() => (Handler[])handlers.Clone();

		public virtual void setUseParentHandlers(bool useParentHandlers) => this.useParentHandlers = useParentHandlers;

		public virtual void log(Level level, string msg, object[] @params)
		{
			if (!isLoggable(level))
				return;
			var record = new LogRecord(level, msg);
			record.setLoggerName(name);
			record.setParameters(@params);
			log(record);
		}

		public virtual void log(LogRecord record)
		{
			if (!isLoggable(record.getLevel()))
				return;
			for (Logger l = this; l != null; l = l.parent)
			{
				foreach (Handler h in l.handlers)
					h.publish(record);
				if (!l.useParentHandlers)
					break;
			}
		}
	}

	/// <summary>Holds the loggers by name and the properties of the logging configuration.</summary>
	public class LogManager : java.lang.Object
	{
		private static readonly LogManager manager = new LogManager();

		private readonly System.Collections.Generic.Dictionary<string, Logger> loggers = new System.Collections.Generic.Dictionary<string, Logger>();

		private java.util.Properties props = new java.util.Properties();

		private readonly Logger root = new Logger("", null);

		protected LogManager()
		{
			root.setLevel(Level.INFO);
			loggers[""] = root;
		}

		public static LogManager getLogManager() => manager;

		public virtual string getProperty(string name)
		{
			lock (this)
				return props.getProperty(name);
		}

		public virtual Logger getLogger(string name)
		{
			lock (this)
				return loggers.TryGetValue(name, out Logger l) ? l : null;
		}

		public virtual java.util.Enumeration getLoggerNames()
		{
			var names = new java.util.Vector();
			lock (this)
				foreach (string n in loggers.Keys)
					names.addElement(n);
			return names.elements();
		}

		internal Logger demandLogger(string name)
		{
			lock (this)
			{
				Logger l = getLogger(name);
				if (l == null)
					addLogger(l = new Logger(name, null));
				return l;
			}
		}

		/// <summary>Registers a logger under its name, links it between its nearest existing ancestor and
		/// its existing descendants, and gives it the "&lt;name&gt;.level" of the configuration.</summary>
		public virtual bool addLogger(Logger logger)
		{
			string name = logger.getName() ?? throw new java.lang.NullPointerException();
			lock (this)
			{
				if (loggers.ContainsKey(name))
					return false;
				for (string p = name; logger.parent == null; )
				{
					p = p.LastIndexOf('.') < 0 ? "" : p.Substring(0, p.LastIndexOf('.'));
					loggers.TryGetValue(p, out logger.parent);
				}
				foreach (Logger l in loggers.Values)
					if (l.getName().StartsWith(name + ".", System.StringComparison.Ordinal) && l.parent.getName().Length < name.Length)
						l.parent = logger;
				loggers[name] = logger;
				applyLevel(logger);
				return true;
			}
		}

		private void applyLevel(Logger l)
		{
			string v = props.getProperty(l.getName() + ".level");
			try
			{
				if (v != null)
					l.setLevel(Level.parse(v.Trim()));
			}
			catch (java.lang.IllegalArgumentException)
			{
				java.lang.System.err.println("Bad level value for property: " + l.getName() + ".level");
			}
		}

		/// <summary>Reads the .properties file named by the system property java.util.logging.config.file
		/// (no file: an empty configuration).</summary>
		public virtual void readConfiguration()
		{
			string file = java.lang.System.getProperty("java.util.logging.config.file");
			if (file == null)
			{
				readConfiguration(new java.io.ByteArrayInputStream(new byte[0]));
				return;
			}
			java.io.InputStream @in = new java.io.FileInputStream(file);
			try
			{
				readConfiguration(@in);
			}
			finally
			{
				@in.close();
			}
		}

		/// <summary>Resets every logger (handlers closed and removed, levels cleared, root at INFO), then
		/// loads the properties and applies their "&lt;name&gt;.level" values to the existing loggers.</summary>
		public virtual void readConfiguration(java.io.InputStream ins)
		{
			var p = new java.util.Properties();
			p.load(ins);
			lock (this)
			{
				foreach (Logger l in loggers.Values)
				{
					foreach (Handler h in l.getHandlers())
					{
						l.removeHandler(h);
						try { h.close(); } catch (System.Exception) { }
					}
					l.setLevel(null);
				}
				root.setLevel(Level.INFO);
				props = p;
				foreach (Logger l in loggers.Values)
					applyLevel(l);
			}
		}
	}
}
