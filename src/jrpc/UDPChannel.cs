/*
 * Sends and receives RPC messages that each fit in a single datagram, pairing each message with
 * its peer address and port in a UDPMessageBundle. Outgoing messages are flattened into one
 * contiguous buffer. Each incoming datagram is read into a fresh buffer of MAX_MSG_SIZE bytes and
 * wrapped as a one-buffer message.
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
	internal sealed class UDPChannel : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal UDPChannel(java.net.DatagramSocket sock)
		{
            m_Sock = null;
            m_Sock = sock;
			GC.KeepAlive(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		internal void close()
		{
			m_Sock.close();
			m_Sock = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		internal void setTimeout(int timeout)
		{
			// Unlike TCPChannel.setTimeout, the value goes to the socket unchanged, so it is in
			// milliseconds.
			m_Sock.setSoTimeout(timeout);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.net.InetAddress getLocalAddress()
		{
			return m_Sock.getLocalAddress();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError",
            "java.io.IOException"
		})]
		internal void sendMsg(UDPMessageBundle umsg)
		{
			var msg = umsg.getMsg();
			var mlength = msg.getMessageSize();
			var mbuf = msg.getContiguousBuffer();
			// Only the first mlength bytes of the contiguous buffer are sent, to the address and
			// port carried in the bundle.
			var packet = new java.net.DatagramPacket(mbuf, mlength, umsg.getAddress(), umsg.getPort());
			m_Sock.send(packet);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError", 
			"java.io.IOException"
		})]
		internal UDPMessageBundle receiveMsg()
		{
			var msg = new XDRMessageIOV();
			// A new buffer on each call keeps a returned message from sharing storage with the
			// next receive.
			var buffer = new byte[MAX_MSG_SIZE];
			var packet = new java.net.DatagramPacket(buffer, MAX_MSG_SIZE);
			m_Sock.receive(packet);
			// packet.getLength gives the datagram's actual size, so only the received bytes form
			// the message; a datagram longer than 8800 bytes is cut to that size.
			msg.addLastBuffer(buffer, packet.getLength());
			var umsg = new UDPMessageBundle(msg, packet.getAddress(), packet.getPort());
			return umsg;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.Throwable"
		})]
		protected internal override void finalize()
		{
		    // Skips the close when close() already ran and nulled the socket.
		    if (m_Sock != null)
		    {
		        m_Sock.close();
		    }
		}

		private java.net.DatagramSocket m_Sock;
		private const int MAX_MSG_SIZE = 8800;
	}
}
