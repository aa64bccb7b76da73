// Stand-in for the Java class library: java.util.logging.Formatter and SimpleFormatter. Messages
// with {n} parameters are formatted through java.text.MessageFormat.
namespace java.util.logging
{
	public abstract class Formatter : java.lang.Object
	{
		public abstract string format(LogRecord record);

		public virtual string formatMessage(LogRecord record)
		{
			// Unlike Java, the message is not first looked up in a resource bundle.
			string format = record.getMessage();
			object[] parameters = record.getParameters();
			if (format == null || parameters == null || parameters.Length == 0
				|| (!format.Contains("{0") && !format.Contains("{1") && !format.Contains("{2") && !format.Contains("{3")))
				return format;
			try
			{
				return java.text.MessageFormat.format(format, parameters);
			}
			catch (System.Exception)
			{
				return format;
			}
		}
	}

	/// <summary>Java's default two-line form: date, source (or logger name), then level and message.</summary>
	public class SimpleFormatter : Formatter
	{
		/// <summary>
		/// The form is fixed here, where Java can change it through the
		/// java.util.logging.SimpleFormatter.format property.
		/// </summary>
		private static readonly java.text.SimpleDateFormat date = new java.text.SimpleDateFormat("MMM dd, yyyy h:mm:ss a");

		public override string format(LogRecord record)
		{
			string nl = java.lang.System.getProperty("line.separator");
			string source = record.getSourceClassName() == null ? record.getLoggerName()
				: record.getSourceClassName() + (record.getSourceMethodName() == null ? "" : " " + record.getSourceMethodName());
			string thrown = "";
			if (record.getThrown() != null)
			{
				var sw = new java.io.StringWriter();
				java.lang.Throwable.instancehelper_printStackTrace(record.getThrown(), new java.io.PrintWriter(sw));
				thrown = nl + sw.toString().TrimEnd();
			}
			string stamp;
			lock (date)
				stamp = date.format(new java.util.Date(record.getMillis()));
			return stamp + " " + source + nl + record.getLevel().getLocalizedName() + ": " + formatMessage(record) + thrown + nl;
		}
	}
}
