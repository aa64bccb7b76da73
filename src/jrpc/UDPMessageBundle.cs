/*
 * Pairs an XDR message with the remote address and port it came from or is going to, so UDPChannel
 * can receive and send datagrams as single values. All fields are set in the constructor and only
 * read afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;

using Type = java.lang.Class;

namespace devmgr.versioned.jrpc
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Super)]
	internal sealed class UDPMessageBundle : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal UDPMessageBundle(XDRMessageIOV msg, java.net.InetAddress ipaddr, int port)
		{
            m_Msg = null;
            m_IpAddr = null;
            m_Port = 0;
            m_Msg = msg;
            m_IpAddr = ipaddr;
            m_Port = port;
		}

		internal java.net.InetAddress getAddress()
		{
			return m_IpAddr;
		}

		internal XDRMessageIOV getMsg()
		{
			return m_Msg;
		}

		internal int getPort()
		{
			return m_Port;
		}

		private XDRMessageIOV m_Msg;
		private java.net.InetAddress m_IpAddr;
		private int m_Port;
	}
}
