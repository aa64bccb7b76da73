/*
 * Bundles an incoming call message with the caller's address and port and a flag for whether it
 * arrived over a stream connection, exposing them through read-only getters; only code in this
 * assembly can create one.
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
	public class RPCRequestDetails : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RPCRequestDetails(RPCMsg msg, java.net.InetAddress ipaddr, int port, bool streamConnection)
		{
            m_CallMsg = msg;
            m_CallerIpAddress = ipaddr;
            m_CallerPort = port;
            // True for a call received over a connected stream, false otherwise.
            m_StreamConnection = streamConnection;
		}

		public virtual RPCMsg getCallMsg()
		{
			return m_CallMsg;
		}

		public virtual java.net.InetAddress getCallerIpAddress()
		{
			return m_CallerIpAddress;
		}

		public virtual int getCallerPort()
		{
			return m_CallerPort;
		}

		public virtual bool isStreamConnection()
		{
			return m_StreamConnection;
		}

		private RPCMsg m_CallMsg;
		private java.net.InetAddress m_CallerIpAddress;
		private int m_CallerPort;
		private bool m_StreamConnection;
	}
}
