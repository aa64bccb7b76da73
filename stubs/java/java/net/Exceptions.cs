// Stand-in for the Java class library: the java.net exceptions, raised from .NET socket errors.
namespace java.net
{
	[System.Serializable]
	public class SocketException : java.io.IOException
	{
		public SocketException(string message) : base(message) { }

		/// <summary>The Java exception for a .NET socket error: a timeout, a failed bind, or any other.</summary>
		internal static java.io.IOException of(System.Net.Sockets.SocketException e)
		{
			switch (e.SocketErrorCode)
			{
				case System.Net.Sockets.SocketError.TimedOut:
				case System.Net.Sockets.SocketError.WouldBlock:
					return new SocketTimeoutException(e.Message);
				case System.Net.Sockets.SocketError.AddressAlreadyInUse:
				case System.Net.Sockets.SocketError.AddressNotAvailable:
					return new BindException(e.Message);
				default:
					return new SocketException(e.Message);
			}
		}
	}

	[System.Serializable]
	public class BindException : SocketException
	{
		public BindException(string message) : base(message) { }
	}

	[System.Serializable]
	public class SocketTimeoutException : java.io.InterruptedIOException
	{
		public SocketTimeoutException(string message) : base(message) { }
	}

	[System.Serializable]
	public class UnknownHostException : java.io.IOException
	{
		public UnknownHostException(string message) : base(message) { }
	}
}
