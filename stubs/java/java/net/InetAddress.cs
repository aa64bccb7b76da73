// Stand-in for the Java class library: java.net.InetAddress, Inet4Address, Inet6Address and
// NetworkInterface over System.Net.IPAddress and System.Net.NetworkInformation.
namespace java.net
{
	/// <summary>
	/// Wraps System.Net.IPAddress, turning .NET addresses into Inet4Address or Inet6Address and DNS
	/// failures into UnknownHostException.
	/// </summary>
	public class InetAddress : java.lang.Object
	{
		internal readonly System.Net.IPAddress address;

		private readonly string hostName;

		internal InetAddress(string hostName, System.Net.IPAddress address)
		{
			this.hostName = hostName;
			this.address = address;
		}

		/// <summary>An Inet4Address or Inet6Address for a .NET address; IPv4-mapped IPv6 addresses become IPv4, as in Java.</summary>
		internal static InetAddress of(System.Net.IPAddress address, string hostName = null)
		{
			if (address.IsIPv4MappedToIPv6)
				address = address.MapToIPv4();
			return address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6
				? new Inet6Address(hostName, address) : new Inet4Address(hostName, address);
		}

		public static InetAddress getByName(string host)
		{
			// A null host throws ArgumentNullException here, while Java's getByName(null) returns
			// the loopback address.
			if (System.Net.IPAddress.TryParse(host, out var literal))
				return of(literal);
			try
			{
				return of(System.Net.Dns.GetHostAddresses(host)[0], host);
			}
			catch (System.Exception e) when (e is System.Net.Sockets.SocketException || e is System.IndexOutOfRangeException)
			{
				throw new UnknownHostException(host);
			}
		}

		public byte[] getAddress() => address.GetAddressBytes();

		public virtual bool isLoopbackAddress() => System.Net.IPAddress.IsLoopback(address);

		public virtual bool isLinkLocalAddress()
		{
			byte[] b = address.GetAddressBytes();
			return address.IsIPv6LinkLocal || (b.Length == 4 && b[0] == 169 && b[1] == 254);
		}

		/// <summary>
		/// IPv6 addresses print in .NET's compressed form such as ::1, while Java prints
		/// 0:0:0:0:0:0:0:1.
		/// </summary>
		public override string toString() => hostName + "/" + address;
	}

	public sealed class Inet4Address : InetAddress
	{
		internal Inet4Address(string hostName, System.Net.IPAddress address) : base(hostName, address) { }
	}

	public sealed class Inet6Address : InetAddress
	{
		internal Inet6Address(string hostName, System.Net.IPAddress address) : base(hostName, address) { }
	}

	public sealed class NetworkInterface : java.lang.Object
	{
		private readonly System.Net.NetworkInformation.NetworkInterface nic;

		private NetworkInterface(System.Net.NetworkInformation.NetworkInterface nic) => this.nic = nic;

		public static java.util.Enumeration getNetworkInterfaces()
		{
			var all = new java.util.Vector();
			try
			{
				foreach (var nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
					all.addElement(new NetworkInterface(nic));
			}
			catch (System.Net.NetworkInformation.NetworkInformationException e)
			{
				throw new SocketException(e.Message);
			}
			return all.elements();
		}

		public java.util.Enumeration getInetAddresses()
		{
			// As on the Java platform, java.net.preferIPv4Stack=true leaves IPv6 addresses out.
			bool ipv4Only = java.lang.System.getProperty("java.net.preferIPv4Stack") == "true";
			var addresses = new java.util.Vector();
			foreach (var unicast in nic.GetIPProperties().UnicastAddresses)
				if (!ipv4Only || unicast.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
					addresses.addElement(InetAddress.of(unicast.Address));
			return addresses.elements();
		}
	}
}
