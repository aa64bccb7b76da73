// Stand-in for the Java class library: java.util.logging.LogRecord, one logged event.
namespace java.util.logging
{
	[System.Serializable]
	public class LogRecord : java.lang.Object
	{
		private Level level;
		private string message, loggerName, sourceClassName, sourceMethodName;
		private object[] parameters;
		private System.Exception thrown;
		private readonly long millis = java.lang.System.currentTimeMillis();

		public LogRecord(Level level, string msg)
		{
			this.level = level ?? throw new java.lang.NullPointerException();
			message = msg;
		}

		public Level getLevel() => level;

		public string getMessage() => message;

		public long getMillis() => millis;

		public string getLoggerName() => loggerName;

		public void setLoggerName(string name) => loggerName = name;

		public object[] getParameters() => parameters;

		public void setParameters(object[] parameters) => this.parameters = parameters;

		/// <summary>
		/// Gives null unless it was set, where Java infers the caller from the stack.
		/// </summary>
		public string getSourceClassName() => sourceClassName;

		public void setSourceClassName(string sourceClassName) => this.sourceClassName = sourceClassName;

		public string getSourceMethodName() => sourceMethodName;

		public void setSourceMethodName(string sourceMethodName) => this.sourceMethodName = sourceMethodName;

		public System.Exception getThrown() => thrown;

		public void setThrown(System.Exception thrown) => this.thrown = thrown;
	}
}
