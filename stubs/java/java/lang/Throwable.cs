// Stand-in for the Java class library: java.lang.Throwable over System.Exception, the exception
// classes the code throws and catches, and StackTraceElement.
using global::System.Diagnostics;
using global::System.Runtime.Serialization;

namespace java.lang
{
	/// <summary>
	/// Throwable gives Java's message and toString on top of System.Exception and prints traces
	/// built from .NET stack frames, leaving out the frames of these library classes. A printed
	/// frame is Class.method with no file or line, unlike Java's Class.method(File.java:n).
	/// </summary>
	[global::System.Serializable]
	public class Throwable : global::System.Exception
	{
		private readonly StackTrace created = new StackTrace(1, false);

		private readonly string detail;

		public Throwable() { }

		public Throwable(string message) : base(message) => detail = message;

		public Throwable(string message, global::System.Exception cause) : base(message, cause) => detail = message;

		protected Throwable(SerializationInfo info, StreamingContext context) : base(info, context) => detail = base.Message;

		public override string Message => getMessage();

		public virtual string getMessage() => detail;

		public virtual string getLocalizedMessage() => getMessage();

		public virtual string toString()
		{
			string msg = getLocalizedMessage();
			string name = ((Class)GetType()).getName();
			return msg == null ? name : name + ": " + msg;
		}

		public override string ToString() => toString();

		public virtual void printStackTrace() => instancehelper_printStackTrace(this);

		/// <summary>
		/// A thrown exception reports the .NET trace, which runs only from the throw site to the
		/// method that catches it. Java records the whole stack when the throwable is built, and
		/// here that holds only for one that is never thrown.
		/// </summary>
		public virtual StackTraceElement[] getStackTrace() => StackTraceElement.of(StackTrace != null ? new StackTrace(this, false) : created);

		public static string instancehelper_getMessage(global::System.Exception t) => t is Throwable jt ? jt.getMessage() : t.Message;

		public static string instancehelper_toString(global::System.Exception t) => t is Throwable jt ? jt.toString() : t.ToString();

		public static StackTraceElement[] instancehelper_getStackTrace(global::System.Exception t) =>
			t is Throwable jt ? jt.getStackTrace() : StackTraceElement.of(new StackTrace(t, false));

		public static void instancehelper_printStackTrace(global::System.Exception t) => instancehelper_printStackTrace(t, System.err);

		public static void instancehelper_printStackTrace(global::System.Exception t, java.io.PrintStream s) => s.println(trace(t));

		public static void instancehelper_printStackTrace(global::System.Exception t, java.io.PrintWriter s) => s.println(trace(t));

		private static string trace(global::System.Exception t)
		{
			var sb = new global::System.Text.StringBuilder(instancehelper_toString(t));
			foreach (StackTraceElement e in instancehelper_getStackTrace(t))
				sb.Append(global::System.Environment.NewLine).Append("\tat ").Append(e.toString());
			// Java shortens a cause's trace to the frames it does not share with the enclosing
			// trace and ends it with "... n more"; here every frame of the cause is printed.
			if (t.InnerException != null)
				sb.Append(global::System.Environment.NewLine).Append("Caused by: ").Append(trace(t.InnerException));
			return sb.ToString();
		}
	}

	public sealed class StackTraceElement : Object
	{
		private readonly string className, methodName;

		private StackTraceElement(string className, string methodName)
		{
			this.className = className;
			this.methodName = methodName;
		}

		public string getClassName() => className;

		public string getMethodName() => methodName;

		public override string toString() => className + "." + methodName;

		/// <summary>The frames of a trace in Java's form, leaving out those of this stand-in.</summary>
		internal static StackTraceElement[] of(StackTrace st)
		{
			var list = new global::System.Collections.Generic.List<StackTraceElement>();
			foreach (StackFrame f in st.GetFrames() ?? new StackFrame[0])
			{
				var m = f.GetMethod();
				global::System.Type t = m?.DeclaringType;
				if (t == null || isStandIn(t))
					continue;
				list.Add(new StackTraceElement(((Class)t).getName(), m.IsConstructor ? "<init>" : m.Name));
			}
			return list.ToArray();
		}

		private static bool isStandIn(global::System.Type t)
		{
			string ns = t.Namespace ?? "";
			// Java's own traces keep the frames of java.* classes, so traces here are shorter by
			// those frames.
			return t.Assembly != typeof(Object).Assembly ? ns.StartsWith("System") :
				ns == "java" || ns.StartsWith("java.") || ns.StartsWith("javax.") || ns.StartsWith("IKVM") || ns.StartsWith("ikvm") || ns.StartsWith("org.");
		}
	}

	[global::System.Serializable]
	public class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(string message, global::System.Exception cause) : base(message, cause) { }
		protected Exception(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
		public RuntimeException(string message, global::System.Exception cause) : base(message, cause) { }
		protected RuntimeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException() { }
		public IllegalArgumentException(string message) : base(message) { }
		protected IllegalArgumentException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException() { }
		public NumberFormatException(string message) : base(message) { }
		protected NumberFormatException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException() { }
		public IllegalStateException(string message) : base(message) { }
		protected IllegalStateException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException() { }
		public UnsupportedOperationException(string message) : base(message) { }
		protected UnsupportedOperationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class NullPointerException : RuntimeException
	{
		public NullPointerException() { }
		public NullPointerException(string message) : base(message) { }
		protected NullPointerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class NegativeArraySizeException : RuntimeException
	{
		public NegativeArraySizeException() { }
		public NegativeArraySizeException(string message) : base(message) { }
		protected NegativeArraySizeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException() { }
		public IndexOutOfBoundsException(string message) : base(message) { }
		protected IndexOutOfBoundsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public ArrayIndexOutOfBoundsException() { }
		public ArrayIndexOutOfBoundsException(string message) : base(message) { }
		protected ArrayIndexOutOfBoundsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public StringIndexOutOfBoundsException() { }
		public StringIndexOutOfBoundsException(int index) : base("String index out of range: " + index) { }
		public StringIndexOutOfBoundsException(string message) : base(message) { }
		protected StringIndexOutOfBoundsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public class InterruptedException : Exception
	{
		public InterruptedException() { }
		public InterruptedException(string message) : base(message) { }
		protected InterruptedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}

namespace java.lang
{
	[global::System.Serializable]
	public class ClassCastException : RuntimeException
	{
		public ClassCastException() { }
		public ClassCastException(string message) : base(message) { }
	}
}
