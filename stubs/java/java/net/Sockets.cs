// Stand-in for the Java class library: java.net.Socket, ServerSocket, DatagramSocket,
// MulticastSocket and DatagramPacket over System.Net.Sockets.Socket. Socket errors become the
// java.net exceptions; a read past the timeout becomes SocketTimeoutException.
using NetSocket = System.Net.Sockets.Socket;
using NetSocketException = System.Net.Sockets.SocketException;

namespace java.net
{
	public class Socket : java.lang.Object
	{
		private readonly NetSocket socket;

		private readonly System.Net.Sockets.NetworkStream stream;

		public Socket(InetAddress address, int port)
		{
			socket = new NetSocket(address.address.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
			try
			{
				socket.Connect(address.address, port);
			}
			catch (NetSocketException e)
			{
				socket.Close();
				throw SocketException.of(e);
			}
			stream = new System.Net.Sockets.NetworkStream(socket);
		}

		internal Socket(NetSocket accepted)
		{
			socket = accepted;
			stream = new System.Net.Sockets.NetworkStream(socket);
		}

		public java.io.InputStream getInputStream() => new SocketInputStream(stream);

		public java.io.OutputStream getOutputStream() => new java.io.NetOutputStream(stream);

		public InetAddress getInetAddress() => InetAddress.of(((System.Net.IPEndPoint)socket.RemoteEndPoint).Address);

		public int getPort() => ((System.Net.IPEndPoint)socket.RemoteEndPoint).Port;

		public InetAddress getLocalAddress() => InetAddress.of(((System.Net.IPEndPoint)socket.LocalEndPoint).Address);

		public void setSoTimeout(int timeout) => socket.ReceiveTimeout = timeout;

		public void close() => socket.Close();
	}

	internal sealed class SocketInputStream : java.io.NetInputStream
	{
		internal SocketInputStream(System.IO.Stream stream) : base(stream) { }

		public override int read(byte[] b, int off, int len)
		{
			try
			{
				return base.read(b, off, len);
			}
			catch (java.io.IOException e) when (e.InnerException?.InnerException is NetSocketException se)
			{
				throw SocketException.of(se);
			}
		}
	}

	public class ServerSocket : java.lang.Object
	{
		private readonly NetSocket socket;

		public ServerSocket(int port)
		{
			socket = new NetSocket(System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
			try
			{
				// As Java's ServerSocket does, a port whose last connections are still closing can be bound again.
				socket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReuseAddress, true);
				socket.Bind(new System.Net.IPEndPoint(DatagramSocket.anyAddress(socket), port));
				socket.Listen(50);
			}
			catch (NetSocketException e)
			{
				socket.Close();
				throw SocketException.of(e);
			}
		}

		public int getLocalPort() => ((System.Net.IPEndPoint)socket.LocalEndPoint).Port;

		public Socket accept()
		{
			try
			{
				return new Socket(socket.Accept());
			}
			catch (NetSocketException e)
			{
				throw SocketException.of(e);
			}
		}

		public void close() => socket.Close();
	}

	public class DatagramSocket : java.lang.Object
	{
		private protected readonly NetSocket socket;

		public DatagramSocket() : this(0, null) { }

		public DatagramSocket(int port, InetAddress laddr)
		{
			socket = laddr == null
				? new NetSocket(System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp)
				: new NetSocket(laddr.address.AddressFamily, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
			try
			{
				socket.Bind(new System.Net.IPEndPoint(laddr == null ? anyAddress(socket) : laddr.address, port));
			}
			catch (NetSocketException e)
			{
				socket.Close();
				throw SocketException.of(e);
			}
		}

		/// <summary>The wildcard address of the socket's family (a dual-mode socket takes IPv6 and IPv4).</summary>
		internal static System.Net.IPAddress anyAddress(NetSocket s) =>
			s.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 ? System.Net.IPAddress.IPv6Any : System.Net.IPAddress.Any;

		public int getLocalPort() => ((System.Net.IPEndPoint)socket.LocalEndPoint).Port;

		/// <summary>The bound address; the wildcard reads as 0.0.0.0, as in Java.</summary>
		public InetAddress getLocalAddress()
		{
			var bound = ((System.Net.IPEndPoint)socket.LocalEndPoint).Address;
			return InetAddress.of(bound.Equals(System.Net.IPAddress.IPv6Any) ? System.Net.IPAddress.Any : bound);
		}

		public void setSoTimeout(int timeout) => socket.ReceiveTimeout = timeout;

		public void send(DatagramPacket p)
		{
			try
			{
				socket.SendTo(p.buf, 0, p.length, System.Net.Sockets.SocketFlags.None, new System.Net.IPEndPoint(p.address.address, p.port));
			}
			catch (NetSocketException e)
			{
				throw SocketException.of(e);
			}
		}

		public void receive(DatagramPacket p)
		{
			System.Net.EndPoint from = new System.Net.IPEndPoint(anyAddress(socket), 0);
			try
			{
				// Here the whole array can be filled, whatever length the packet was built with.
				// Per .NET, a datagram longer than the array fills it, drops the rest and throws
				// SocketException. Java caps the read at the packet's buffer length and truncates
				// silently.
				p.length = socket.ReceiveFrom(p.buf, 0, p.buf.Length, System.Net.Sockets.SocketFlags.None, ref from);
			}
			catch (NetSocketException e)
			{
				throw SocketException.of(e);
			}
			p.address = InetAddress.of(((System.Net.IPEndPoint)from).Address);
			p.port = ((System.Net.IPEndPoint)from).Port;
		}

		public void close() => socket.Close();
	}

	public class MulticastSocket : DatagramSocket
	{
		/// <summary>
		/// Unlike Java's MulticastSocket, neither constructor here turns on SO_REUSEADDR before
		/// binding, so sockets cannot share the port as they can in Java.
		/// </summary>
		public MulticastSocket() : base(0, null) { }

		public MulticastSocket(int port) : base(port, null) { }

		public void joinGroup(InetAddress mcastaddr)
		{
			try
			{
				if (mcastaddr is Inet6Address)
					socket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.IPv6, System.Net.Sockets.SocketOptionName.AddMembership, new System.Net.Sockets.IPv6MulticastOption(mcastaddr.address));
				else
					socket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.IP, System.Net.Sockets.SocketOptionName.AddMembership, new System.Net.Sockets.MulticastOption(mcastaddr.address));
			}
			catch (NetSocketException e)
			{
				throw SocketException.of(e);
			}
		}
	}

	public sealed class DatagramPacket : java.lang.Object
	{
		internal readonly byte[] buf;

		internal int length;

		internal InetAddress address;

		internal int port;

		/// <summary>
		/// Java throws IllegalArgumentException when length is negative or exceeds buf.length; no
		/// check is made here.
		/// </summary>
		public DatagramPacket(byte[] buf, int length)
		{
			this.buf = buf;
			this.length = length;
		}

		public DatagramPacket(byte[] buf, int length, InetAddress address, int port) : this(buf, length)
		{
			this.address = address;
			this.port = port;
		}

		public int getLength() => length;

		public int getPort() => port;

		public InetAddress getAddress() => address;
	}
}
