using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace devmgr.versioned.jrpc
{
	
	/// <summary>
	/// Base for a server that handles one RPC program and version over TCP and UDP; subclasses
	/// supply processCall and may narrow allowConnection. All worker threads share one thread group
	/// and stop when halt sets the stopped flag.
	/// </summary>
	public abstract class RPCServer : global::java.lang.Object
	{
		/// <summary>
		/// Read by every worker thread on each loop pass; once true, each thread ends after its
		/// current blocking receive or accept returns.
		/// </summary>
		private volatile bool m_ThreadGroupStopped;
		private int m_Program;
		private int m_Version;
		private int m_TcpTimeout;
		private bool m_UdpStarted;
		private bool m_TcpStarted;
		private global::java.lang.Thread m_UdpThread;
		private global::java.lang.Thread m_TcpListenerThread;
		private global::java.lang.ThreadGroup m_ThreadGroup;
		private bool m_RunAsDaemon;
		private global::java.net.ServerSocket m_ServerSocket;
		private global::java.net.DatagramSocket m_UdpSocket;
		private global::java.util.Hashtable m_ConnSockets;
		/// <summary>
		/// Maps the handling Thread to its RPCRequestDetails for the duration of one processCall,
		/// so getRequestDetails only works on the thread that runs the call.
		/// </summary>
		private global::java.util.Hashtable m_ReqDetailsTable;
		
		//FF02::1 is the IPv6 multicast address for all nodes on the local network segment
		//IPv4 equiv: 224.0.0.1
		private const System.String LINK_LOCAL_ALL_NODES = "FF02::1";
		
		// trace levels
		private const int TRACE_INFO = 4;
		private const int TRACE_RECEIVED_DATA = 5;
		private const int TRACE_SENT_DATA = 6;
		private const int TRACE_ERROR = 79;
		
		
		/// <seealso cref="transact">
		/// </seealso>
		///
		/// <exception cref="RPCError">
		///</exception>
		[ThrowsAttribute(new System.String[] { "devmgr.versioned.jrpc.RPCError" })]
		public abstract XDRType processCall(int proc, XDRInputStream xdris);
		
		/// <summary> Starts a handler thread for an accepted TCP connection,
		/// or closes the connection if it is not allowed</summary>
		///
		/// <exception cref="global::java.io.IOException">
		///</exception>
		/* synchronized */
		[ThrowsAttribute(new System.String[] { "java.io.IOException" })]
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		private void  startTcpHandler(global::java.net.Socket s)
		{
			// A refused connection is closed before any handler thread or channel is created, so
			// nothing is read from it.
			if (!allowConnection(s.getInetAddress()))
			{
				s.close();
				return ;
			}
			
			try
			{
				m_ConnSockets.put(s, s);
				TCPConnectionThread handler = new TCPConnectionThread(this, s);
				// Handler threads join the server's thread group, so they follow the daemon setting
				// that was current when the connection was accepted.
				global::java.lang.Thread t = new global::java.lang.Thread(m_ThreadGroup, handler);
				t.setDaemon(m_RunAsDaemon);
				t.start();
			}
			catch (global::java.lang.Exception e)
			{
				m_ConnSockets.remove(s);
				exceptionHandler(e);
				s.close();
			}
		}
		
		/// <summary> Process call RPC, generating required reply</summary>
		///
		/// <param name="enc">encoded request (without record mark)
		/// </param>
		/// <param name="auth">true if this is a RM authenticated request
		/// </param>
		/// <param name="remAddr">IP address of client
		/// </param>
		/// <param name="remPort">Port # of client
		/// </param>
		///
		/// <returns>null if no reply is to be sent
		/// </returns>
		///
		/// <exception cref="RPCError">
		///</exception>
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new System.String[] { "devmgr.versioned.jrpc.RPCError" })]
		private XDRMessageIOV  transact(XDRMessageIOV enc, bool auth, global::java.net.InetAddress remAddr, int remPort)
		{
			// Reply encoding is skipped only when processCall throws RPCError with the exact
			// message "SUPPRESS_REPLY"; UDP callers then get no datagram and TCP callers get no
			// record.
			bool suppressReply = false;
			
			// response for the call represented by enc.
			XDRMessageIOV res = null;
			
			// XDR input stream over which to read the args of RPC;
			XDRInputStream xdris = new XDRInputStream(enc);
			
			// the header of the call and the reply respectively
			RPCMsg request_hdr = new RPCMsg();
			// The reply header is built up in place: acceptedReply and status are references into
			// it, so setting status below changes what reply_hdr encodes.
			RPCMsg reply_hdr = new RPCMsg();
			
			RPCAcceptedReply acceptedReply = reply_hdr.getBody().getReplyMsg().getAcceptedReply();
			RPCAcceptedStatus status = acceptedReply.getBody().getStatus();
			
			XDRType reply_res = null;
			
			// 0: call accepted, 1: RPC error
			int comm_err = 0;
			
			RPCRequestDetails det = null;
			
			global::java.lang.Thread t = global::java.lang.Thread.currentThread();
			
			devmgr.trace.Trace.println(TRACE_INFO, "Received call from " + remAddr);
			if (devmgr.trace.Trace.isTracing(TRACE_RECEIVED_DATA))
			{
				RPCDebug.dumpIOV(TRACE_RECEIVED_DATA, enc);
			}
			
			// If the message is not a call of RPC version 2, res stays null and nothing is sent
			// back, not even an error reply.
			request_hdr.xdrDecode(xdris);
			// only calls (message type 0) of RPC version 2 are handled
			if (request_hdr.getBody().getMsgType().getValue() == 0 && request_hdr.getBody().getCallMsg().getRpcVersion() == 2)
			{
				
				/* Here begins the processing of the RPC request. */
				/* before decoding, set up reply header */
				reply_hdr.setXid(request_hdr.getXid());
				// reply message type
				reply_hdr.getBody().getMsgType().setValue(1);
				// Accepted status codes used here: 0 success, 1 program unavailable, 2 version
				// mismatch (low and high both set to this server's version), 3 null result, 4
				// RPCError from processCall.
				status.setValue(0);
				
				// The caller's verifier is echoed back unchanged in the reply.
				acceptedReply.setVerifier(request_hdr.getBody().getCallMsg().getVerifier());
				
				if (request_hdr.getBody().getCallMsg().getProgramNo() != m_Program)
				{
					// Program unavailable
					status.setValue(1);
				}
				else if (request_hdr.getBody().getCallMsg().getVersionNo() != m_Version)
				{
					// Program version mismatch
					status.setValue(2);
					acceptedReply.getBody().getVersions().setLow(m_Version);
					acceptedReply.getBody().getVersions().setHigh(m_Version);
				}
				else
				{
					/* do the procedure */
					
					// set up per-thread request details: used by
					// implementations to determine the contacted server,
					// as well as address of requester
					
					det = new RPCRequestDetails(request_hdr, remAddr, remPort, auth);
					// Registered before processCall and removed in finally, so a thrown call never
					// leaves a stale entry for a reused thread.
					m_ReqDetailsTable.put(t, det);
					
					try
					{
						comm_err = 0;
						suppressReply = false;
						// The procedure number is passed through unchecked; the subclass handles
						// unknown numbers, including procedure zero.
						reply_res = processCall(request_hdr.getBody().getCallMsg().getProcedure(), xdris);
					}
					catch (RPCError rpce)
					{
						devmgr.trace.Trace.printStackTrace(TRACE_ERROR, rpce);
						if (global::java.lang.String.instancehelper_equals(global::java.lang.Throwable.instancehelper_getMessage(rpce), "SUPPRESS_REPLY"))
							suppressReply = true;
						else
							comm_err = 1;
					}
					finally
					{
						m_ReqDetailsTable.remove(t);
					}
					
					if (suppressReply == false)
					{
						// wire in status messages
						if (comm_err != 0)
						{
							// if there was an error, send the right status
							status.setValue(4);
						}
						else
						{
							// no error, so check the results
							if (reply_res == null)
							{
								// A null result is reported as status 3 and only the header is
								// encoded, with no result body.
								status.setValue(3);
							}
							else
							{
								// success
								// note that reasonable return values that contain
								// errors are still considered accepted calls
								status.setValue(0);
							}
						}
					}
				}
				// Program or version mismatches also reach this point, so they get a header-only
				// reply with the status set above.
				if (!suppressReply)
				{
					/* after execution, the reply is set up and is encoded */
					XDROutputStream xdros = new XDROutputStream();
					reply_hdr.xdrEncode(xdros);
					if (reply_res != null)
						reply_res.xdrEncode(xdros);
					
					res = xdros.getMessage();
					devmgr.trace.Trace.println(TRACE_INFO, "Sending reply to " + remAddr);
					if (devmgr.trace.Trace.isTracing(TRACE_SENT_DATA))
					{
						RPCDebug.dumpIOV(TRACE_SENT_DATA, res);
					}
				}
			}
			return res;
		}
		
		/// <summary> Called for each UDP request and TCP connection to determine
		/// if a request from the given host is allowed.
		/// The default implementation allows the request.
		/// </summary>
		public virtual bool allowConnection(global::java.net.InetAddress ia)
		{
			// Called for every UDP request and every accepted TCP connection; returning false
			// drops the request or closes the socket.
			return true;
		}
		
		/// <summary> create an RPC Server that has scope for only one rpc program </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCServer(int program, int version)
		{
			m_Program = 0;
			m_Version = 0;
			m_TcpTimeout = 0;
			m_UdpStarted = false;
			m_TcpStarted = false;
			m_UdpThread = null;
			m_TcpListenerThread = null;
			m_ThreadGroup = null;
			m_ThreadGroupStopped = false;
			m_RunAsDaemon = false;
			m_ReqDetailsTable = new global::java.util.Hashtable();
			m_ServerSocket = null;
			m_UdpSocket = null;
			m_ConnSockets = new global::java.util.Hashtable();
			
			m_Program = program;
			m_Version = version;
			// The thread group is named after this object's toString, so every server instance
			// gets its own group.
			m_ThreadGroup = new global::java.lang.ThreadGroup(global::java.lang.Object.instancehelper_toString(this));
		}
		
		/// <seealso cref="global::java.lang.Thread.setDaemon">
		/// </seealso>
		public virtual void  setDaemon(bool b)
		{
			// Applies only to threads started after this call; threads already running keep their
			// daemon state.
			m_RunAsDaemon = b;
		}
		
		/// <summary> creates a socket and starts up a UDP handler thread for that socket</summary>
		/// <param name="port">port to listen on, or 0 to have one assigned
		/// </param>
		///
		/// <returns>the port the socket is bound to
		/// </returns>
		///
		/// <exception cref="RPCError">
		///</exception>
		
		/* synchronized */[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new System.String[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual int startUDP(int port)
		{
			int portNum = port;
			// Each server gets at most one UDP thread; a second call throws UDP_SERVER_ACTIVE,
			// even after halt.
			if (m_UdpStarted)
			{
				System.String errorString = "UDP_SERVER_ACTIVE";
				throw new RPCError(errorString);
			}
			
			global::java.net.MulticastSocket socket = null;
			if (port != 0)
			{
				socket = new global::java.net.MulticastSocket(portNum);
				
				// join the all-nodes multicast group of the local network segment
				global::java.net.InetAddress allNodesIpv6Addr = global::java.net.InetAddress.getByName(LINK_LOCAL_ALL_NODES);
				try
				{
					// Joining the IPv6 all-nodes group can fail on hosts without IPv6 multicast;
					// the error is only traced and the server still listens on the port for
					// unicast requests.
					socket.joinGroup(allNodesIpv6Addr);
				}
				catch (global::java.io.IOException e)
				{
					devmgr.trace.Trace.printStackTrace(TRACE_ERROR, e);
				}
			}
			else
			{
				// With port 0 no multicast group is joined, and the port the system assigns is
				// returned.
				socket = new global::java.net.MulticastSocket();
				// get assigned one on any of the interfaces
				portNum = socket.getLocalPort();
			}
			
			// make a new thread to handle all broadcast-style requests
			m_UdpSocket = socket;
			m_UdpThread = new global::java.lang.Thread(m_ThreadGroup, new UDPThread(this, socket));
			m_UdpThread.setDaemon(m_RunAsDaemon);
			m_UdpThread.start();
			// The flag is set only after the thread starts, so if socket creation throws, the call
			// can be retried.
			m_UdpStarted = true;
			return portNum;
		}
		
		/// <summary> startTCP: creates a server Socket on a TCP port, if one is not
		/// already open on the RPCServer object, and creates a new
		/// thread to listen to TCP connections on that port
		///
		/// </summary>
		
		/* synchronized */[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new System.String[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual int startTCP(int port)
		{
			int portNum = port;
			if (m_TcpStarted)
			{
				System.String errorString = "TCP_SERVER_ACTIVE";
				throw new RPCError(errorString);
			}
			
			global::java.net.ServerSocket ss = null;
			ss = new global::java.net.ServerSocket(portNum);
			// With port 0 the returned value is the port that was actually bound.
			portNum = ss.getLocalPort();
			
			// make a new thread to handle all incoming connections on this port
			m_ServerSocket = ss;
			m_TcpListenerThread = new global::java.lang.Thread(m_ThreadGroup, new TCPListenerThread(this, ss));
			m_TcpListenerThread.setDaemon(m_RunAsDaemon);
			m_TcpListenerThread.start();
			m_TcpStarted = true;
			return portNum;
		}
		
		
		
		/// <summary> Destroy active daemon threads and prevent new connections</summary>
		
		/* synchronized */[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public virtual void  halt()
		{
			try
			{
				// the threads will exit on next loop test
				m_ThreadGroup = null;
				// The listener and UDP threads check this flag only between blocking calls, so
				// their sockets are closed below to make those calls return. Setting
				// m_ThreadGroup to null makes any later startUDP, startTCP or accepted connection
				// pass a null group to the new Thread.
				m_ThreadGroupStopped = true;
				if (m_ServerSocket != null)
				{
					try
					{
						m_ServerSocket.close();
					}
					catch (global::java.io.IOException ioe)
					{
						devmgr.trace.Trace.printStackTrace(TRACE_ERROR, ioe);
					}
				}
				if (m_UdpSocket != null)
				{
					m_UdpSocket.close();
				}
				object[] conns = m_ConnSockets.values().toArray();
				for (int i = 0; i < conns.Length; i++)
				{
					try
					{
						((global::java.net.Socket) conns[i]).close();
					}
					catch (global::java.io.IOException ioe)
					{
						devmgr.trace.Trace.printStackTrace(TRACE_ERROR, ioe);
					}
				}
			}
			catch (global::java.lang.Exception e)
			{
				devmgr.trace.Trace.printStackTrace(TRACE_ERROR, e);
			}
		}
		
		/// <summary> sets the timeout on TCP connection handler's sockets</summary>
		/// <param name="i"> amount of inactivity after which a connection
		/// handler thread will close its connection </param>
		
		/* synchronized */[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void  setTcpTimeout(int i)
		{
			m_TcpTimeout = i;
		}
		
		/* synchronized */[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual int getTcpTimeout()
		{
			return m_TcpTimeout;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual RPCRequestDetails getRequestDetails()
		{
			// Returns null on any thread that is not inside processCall for this server.
			return (RPCRequestDetails) m_ReqDetailsTable.get(global::java.lang.Thread.currentThread());
		}
		
		/// <summary> null_handler: handles requests for procedure zero </summary>
		[ThrowsAttribute(new System.String[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void  nullHandler()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void  exceptionHandler(global::java.lang.Exception e)
		{
			devmgr.trace.Trace.println(TRACE_ERROR, "Exception in RPC server: " + e.toString());
			devmgr.trace.Trace.printStackTrace(TRACE_ERROR, e);
		}
		
		/// <summary>
		/// Static accessors let the nested runnables read private state through an explicit server
		/// reference.
		/// </summary>
		internal static bool  isThreadGroupStopped(RPCServer server)
		{
			return server.m_ThreadGroupStopped;
		}
		
		[ThrowsAttribute(new System.String[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static XDRMessageIOV  callTransact(RPCServer server, XDRMessageIOV enc, bool auth, global::java.net.InetAddress remAddr, int remPort)
		{
			return server.transact(enc, auth, remAddr, remPort);
		}
		
		[ThrowsAttribute(new System.String[] { "java.io.IOException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void  callStartTcpHandler(RPCServer server, global::java.net.Socket s)
		{
			server.startTcpHandler(s);
		}
		
		/// <summary> This inner class is used to handle TCP connections associated with
		/// an accepted connection to a TCP server_handle
		///
		/// </summary>
		
		internal sealed class TCPConnectionThread : global::java.lang.Object, global::java.lang.Runnable
		{
			internal RPCServer m_Server;
			
			private TCPChannel m_Channel;
			private global::java.net.InetAddress m_RemoteAddress;
			private int m_RemotePort;
			private global::java.net.Socket m_Conn;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[ThrowsAttribute(new System.String[] { "java.io.IOException" })]
			internal TCPConnectionThread(RPCServer server, global::java.net.Socket conn):base()
			{
				// in Java, all non-static inner classes have an implicit reference
				//to the outer this. We define it here, so we can access the RPCServer
				m_Server = server;
				m_Channel = null;
				m_RemoteAddress = null;
				m_RemoteAddress = conn.getInetAddress();
				m_RemotePort = conn.getPort();
				m_Conn = conn;
				m_Channel = new TCPChannel(conn);
				// The timeout is read once when the connection is accepted; later setTcpTimeout
				// calls do not affect open connections.
				m_Channel.setTimeout(server.getTcpTimeout());
				
				global::System.GC.KeepAlive(this);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[ThrowsAttribute(new System.String[] { "java.lang.Throwable" })]
			protected internal override void  finalize()
			{
				if (m_Channel != null)
				{
					m_Channel.close();
				}
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void  run()
			{
				bool haveError = false; // flag for exiting while loop
				
				// set name of thread
				global::java.lang.StringBuffer threadName = new global::java.lang.StringBuffer();
				threadName.append(((global::java.lang.Object) this).getClass().getName());
				threadName.append("[" + m_RemoteAddress.toString() + ":" + m_RemotePort + "]");
				global::java.lang.Thread.currentThread().setName(threadName.toString());
				
				
				devmgr.trace.Trace.println(TRACE_INFO, "Server TCP thread started");
				while (!haveError && !RPCServer.isThreadGroupStopped(m_Server))
				{
					try
					{
						XDRMessageIOV reqIOV = m_Channel.receiveMsg();
						// TCP requests are passed as auth true and UDP requests as auth false,
						// which is what RPCRequestDetails records.
						XDRMessageIOV resIOV = RPCServer.callTransact(m_Server, reqIOV, true, m_RemoteAddress, m_RemotePort);
						if (resIOV != null)
						{
							m_Channel.sendMsg(resIOV);
						}
					}
					catch (global::java.lang.Exception e)
					{
						m_Server.exceptionHandler(e);
						// Any exception, including the peer closing the connection or a timeout,
						// ends this connection's loop and closes its channel.
						haveError = true;
					}
				}
				devmgr.trace.Trace.println(TRACE_INFO, "Server TCP thread exiting");
				m_Server.m_ConnSockets.remove(m_Conn);
				try
				{
					m_Channel.close();
					m_Channel = null;
				}
				catch (global::java.lang.Exception e)
				{
					devmgr.trace.Trace.printStackTrace(TRACE_ERROR, e);
				}
			}
		}
		
		/// <summary> This inner class is used to handle UDP connections; it reads
		/// requests from its socket and sends them to RPCServer.transact(),
		/// then writes back any that are to be returned.
		///
		/// </summary>
		
		internal sealed class UDPThread : global::java.lang.Object, global::java.lang.Runnable
		{
			internal RPCServer m_Server;
			
			
			private UDPChannel m_Channel;
			private int m_Port;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal UDPThread(RPCServer server, global::java.net.DatagramSocket socket):base()
			{
				// in Java, all non-static inner classes have an implicit reference
				//to the outer this. We define it here, so we can access the RPCServer
				m_Server = server;
				m_Channel = null;
				m_Channel = new UDPChannel(socket);
				m_Port = socket.getLocalPort();
				
				global::System.GC.KeepAlive(this);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[ThrowsAttribute(new System.String[] { "java.lang.Throwable" })]
			protected internal override void  finalize()
			{
				if (m_Channel != null)
				{
					m_Channel.close();
				}
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void  run()
			{
				// set name of thread
				global::java.lang.StringBuffer threadName = new global::java.lang.StringBuffer();
				threadName.append(((global::java.lang.Object) this).getClass().getName());
				threadName.append("[" + m_Port + "]");
				global::java.lang.Thread.currentThread().setName(threadName.toString());
				
				int level = TRACE_INFO;
				devmgr.trace.Trace.printf(level, "Server UDP thread running on port %d", new global::java.lang.Integer(m_Port));
				while (!RPCServer.isThreadGroupStopped(m_Server))
				{
					try
					{
						UDPMessageBundle reqBundle = m_Channel.receiveMsg();
						XDRMessageIOV reqIOV = reqBundle.getMsg();
						
						XDRMessageIOV resIOV = RPCServer.callTransact(m_Server, reqIOV, false, reqBundle.getAddress(), reqBundle.getPort());
						
						if (resIOV != null)
						{
							// wrap IOV up in a packet
							UDPMessageBundle resBundle = new UDPMessageBundle(resIOV, reqBundle.getAddress(), reqBundle.getPort());
							m_Channel.sendMsg(resBundle);
						}
					}
					catch (global::java.lang.Exception e)
					{
						// Errors do not stop the UDP loop; one bad datagram is logged and the next
						// one is read.
						m_Server.exceptionHandler(e);
					}
				}
				try
				{
					m_Channel.close();
					m_Channel = null;
				}
				catch (global::java.lang.Exception e)
				{
					devmgr.trace.Trace.printStackTrace(TRACE_ERROR, e);
				}
			}
		}
		
		/// <summary> Inner thread class to listen and handle a particular port which is
		/// number previously registered with the system</summary>
		
		internal sealed class TCPListenerThread : global::java.lang.Object, global::java.lang.Runnable
		{
			internal RPCServer m_Server;
			private global::java.net.ServerSocket m_Sock;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal TCPListenerThread(RPCServer server, global::java.net.ServerSocket sock):base()
			{
				// in Java, all non-static inner classes have an implicit reference
				//to the outer this. We define it here, so we can access the RPCServer
				m_Server = server;
				m_Sock = sock;
				
				global::System.GC.KeepAlive(this);
			}
			
			[ThrowsAttribute(new System.String[] { "java.lang.Throwable" })]
			protected internal override void  finalize()
			{
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void  run()
			{
				bool hadException = false;
				
				// set name of thread
				global::java.lang.StringBuffer threadName = new global::java.lang.StringBuffer();
				int port = m_Sock.getLocalPort();
				threadName.append(((global::java.lang.Object) this).getClass().getName());
				threadName.append("[" + port + "]");
				global::java.lang.Thread.currentThread().setName(threadName.toString());
				
				int level = TRACE_INFO;
				devmgr.trace.Trace.printf(level, "Server TCP listener running on port %d", new global::java.lang.Integer(port));
				
				while (!hadException && !RPCServer.isThreadGroupStopped(m_Server))
				{
					try
					{
						// block while waiting for a client connection; whenever one appears,
						// indicate that we accepted it
						global::java.net.Socket s = m_Sock.accept();
						RPCServer.callStartTcpHandler(m_Server, s);
					}
					catch (global::java.io.IOException e)
					{
						global::java.io.IOException ioe = e;
						m_Server.exceptionHandler(ioe);
						// An I/O error on accept ends the listener and closes the server socket,
						// but a later startTCP still fails because m_TcpStarted stays true.
						hadException = true;
					}
				}
				try
				{
					m_Sock.close();
				}
				catch (global::java.io.IOException e)
				{
					devmgr.trace.Trace.printStackTrace(TRACE_ERROR, e);
				}
			}
		}
	}
}
