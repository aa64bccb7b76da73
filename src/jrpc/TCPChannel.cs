/*
 * Sends and receives RPC messages over a connected socket using record marking. Each message goes
 * out as one or more fragments, each preceded by a 4-byte big-endian header whose top bit flags
 * the last fragment and whose low 31 bits give its length. receiveMsg reads headers and fragment
 * bodies through readFragment and readFully until it sees the last-fragment flag, turning read
 * timeouts and end of stream into RPCError. The constructor takes the socket's streams once; close
 * and finalize release them.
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
	public class TCPChannel : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public virtual void close()
		{
			// Streams are closed before the socket, and each field is nulled so a later finalize
			// skips it.
			m_In.close();
			m_In = null;
			m_Out.close();
			m_Out = null;
			m_Sock.close();
			m_Sock = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public virtual void setTimeout(int i)
		{
			// Takes seconds and converts them to milliseconds for the socket, so 30 becomes 30000;
			// 0 means no timeout.
			m_Sock.setSoTimeout(i * 1000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.net.InetAddress getLocalAddress()
		{
			return m_Sock.getLocalAddress();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError", 
			"java.io.IOException"
		})]
		public virtual void sendMsg(XDRMessageIOV xdrmiov)
		{
			var len = xdrmiov.getMessageSize();
			int nbytes = 0, i = 0;
			var header = new byte[4];
			while (nbytes < len)
			{
				var buf = xdrmiov.getBuffer(i++);
				// Each buffer becomes one fragment, trimmed to what remains of the message. For a
				// 10000-byte message held in two 8192-byte buffers, the first fragment is 8192
				// bytes and the second is 1808.
				var count = java.lang.Math.min(buf.Length, len - nbytes);
				var head = count;
				// Marks the fragment that reaches the message size as the last one: a length of
				// 1808 becomes 0x80000710, written as the bytes 80 00 07 10.
				if (nbytes + count >= len)
				{
					head |= -2147483648;
				}
				header[0] = (byte)((int)((uint)head >> 24));
				header[1] = (byte)((int)((uint)head >> 16));
				header[2] = (byte)((int)((uint)head >> 8));
				header[3] = (byte)((int)((uint)head >> 0));
				m_Out.write(header);
				m_Out.write(buf, 0, count);
				nbytes += count;
			}
			// Pushes any buffered bytes to the socket once every fragment of the message has been
			// written.
			m_Out.flush();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError",
			"java.io.IOException"
		})]
		public virtual XDRMessageIOV receiveMsg()
		{
			var msg = new XDRMessageIOV();
			var head = new byte[4];
			int prevLen = 0;
			while (prevLen == 0)
			{
				readFully(head, 0, head.Length);
				// The top header bit is the last-fragment flag and the other 31 bits are the
				// fragment length; header 80 00 00 0C gives a last fragment of 12 bytes.
				var lastFrag = (int)((uint)(Convert.ToInt32(head[0]) << 24 | Convert.ToInt32(head[1]) << 16 | Convert.ToInt32(head[2]) << 8 | Convert.ToInt32(head[3]) << 0) & -2147483648);
				var frag_len = (Convert.ToInt32(head[0]) << 24 | Convert.ToInt32(head[1]) << 16 | Convert.ToInt32(head[2]) << 8 | Convert.ToInt32(head[3]) << 0) & int.MaxValue;
				// An empty fragment adds nothing to the message, but its last-fragment flag is
				// still honoured below.
				if (frag_len != 0)
				{
					var tmp = readFragment(frag_len);
					msg.addFullBuffer(tmp);
				}
				// The loop keeps reading fragments until one carries the last-fragment flag.
				prevLen = ((lastFrag == 0) ? 0 : 1);
			}
			return msg;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public TCPChannel(java.net.Socket s)
		{
            m_Sock = null;
            m_Out = null;
            m_In = null;
            m_Sock = s;
            m_Out = m_Sock.getOutputStream();
            m_In = m_Sock.getInputStream();
			GC.KeepAlive(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.net.InetAddress getServerAddress()
		{
			return m_Sock.getInetAddress();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError", 
			"java.io.IOException"
		})]
		private byte[] readFragment(int len)
		{
			// Reads the fragment in pieces of at most 8192 bytes; a 20000-byte fragment is read as
			// 8192, 8192 and then 3616 bytes.
			var chunk = new byte[java.lang.Math.min(len, 8192)];
			var bout = new java.io.ByteArrayOutputStream(chunk.Length);
			int remaining = len;
			while (remaining > 0)
			{
				var n = java.lang.Math.min(remaining, chunk.Length);
				readFully(chunk, 0, n);
				bout.write(chunk, 0, n);
				remaining -= n;
			}
			return bout.toByteArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError", 
			"java.io.IOException"
		})]
		private void readFully(byte[] b, int off, int len)
		{
			int n = 0;
			while (n < len)
			{
				int count;
				try
				{
					// read may return fewer bytes than asked, so the loop continues from the
					// offset reached so far.
					count = m_In.read(b, off + n, len - n);
				}
				catch (java.io.InterruptedIOException)
				{
					// A socket timeout set through setTimeout surfaces here as an interrupted
					// read.
					throw new RPCError("TIMEOUT");
				}
                if (count <= 0)
                {
                    // A read of zero or fewer bytes is treated as the peer having closed the
                    // connection.
                    throw new RPCError("CONNECTION_LOST");
                }
				n += count;
			}
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.Throwable"
		})]
		protected internal override void finalize()
		{
		    // Only non-null members are closed, so a channel already shut with close() does
		    // nothing here.
		    if (m_In != null)
		    {
				m_In.close();
		    }
            if (m_Out != null)
            {
				m_Out.close();
		    }
            if (m_Sock != null)
            {
				m_Sock.close();
		    }
		}

		private java.net.Socket m_Sock;
		private java.io.OutputStream m_Out;
		private java.io.InputStream m_In;
	}
}
