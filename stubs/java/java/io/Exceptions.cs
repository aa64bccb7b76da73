// Stand-in for the Java class library: the java.io exceptions the code throws and catches.
using System.Runtime.Serialization;

namespace java.io
{
	[System.Serializable]
	public class IOException : java.lang.Exception
	{
		/// <summary>
		/// java.io.IOException also has a constructor taking only a cause; this stub does not.
		/// </summary>
		public IOException() { }
		public IOException(string message) : base(message) { }
		public IOException(string message, System.Exception cause) : base(message, cause) { }
		protected IOException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[System.Serializable]
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException() { }
		public FileNotFoundException(string message) : base(message) { }
		protected FileNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[System.Serializable]
	public class InterruptedIOException : IOException
	{
		public InterruptedIOException() { }
		public InterruptedIOException(string message) : base(message) { }
		protected InterruptedIOException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[System.Serializable]
	public class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException() { }
		public UnsupportedEncodingException(string message) : base(message) { }
		protected UnsupportedEncodingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
