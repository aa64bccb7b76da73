/*
 * Sends one RPC request as a UDP broadcast from every usable local address and passes each reply
 * to a caller-supplied handler until a timeout runs out. The constructor opens one UDPChannel per
 * local address. Then broadcast starts one BroadcastOnSocket runner per channel: on the calling
 * thread when there is a single channel, and on separate threads otherwise. All runners share the
 * client's transaction id, destination list, port, timeout, exception list and the caller's result
 * object. Replies are decoded under m_ReplyLock, so two runners never fill that result at once.
 */
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;
using java.io;
using java.lang;
using java.net;
using java.util;
using System.Runtime.CompilerServices;
using Trace = devmgr.trace.Trace;
using TraceConstants = devmgr.trace.TraceConstants;

namespace devmgr.versioned.jrpc
{
    public class RPCClientBroadcast : RPCClientGeneric
    {
        /// <summary>
        /// Static counter appended to the class name to give each broadcast thread a distinct name;
        /// it keeps growing across all instances.
        /// </summary>
        private static int m_ThreadCounter;

        /// <summary>
        /// Receive deadline in milliseconds, counted by each runner from the moment it finishes
        /// sending; zero means no deadline.
        /// </summary>
        private long m_Timeout;

        private int m_ServerPort;

        /// <summary>
        /// Destinations every runner sends to; the constructor sets the IPv4 limited broadcast
        /// address, and setAddress or setAddresses replace it.
        /// </summary>
        private InetAddress[] m_ServerAddresses;

        /// <summary>
        /// Errors recorded by runners during the current broadcast call; recreated at the start of
        /// each call.
        /// </summary>
        private Vector m_Exceptions;

        /// <summary>
        /// Fetched once per client, so every request sent and every reply accepted by this client
        /// uses the same transaction id.
        /// </summary>
        private int m_Xid;

        private UDPChannel[] m_AllChannels;

        /// <summary>
        /// Serializes reply handling across runner threads, which all decode into the same result
        /// object and call the same handler.
        /// </summary>
        private readonly object m_ReplyLock = new object();

        private const int DEFAULT_TIMEOUT = 25;

        private const long DELAY_BETWEEN_BROADCAST = 1500L;

        private const string LINK_LOCAL_ALL_NODES = "FF02::1";

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("devmgr.versioned.jrpc.RPCError", "java.io.IOException")]
        public RPCClientBroadcast(int i1, int i2, int i3)
            : base(i1, i2)
        {
            // 25000 ms, the 25-second default.
            m_Timeout = 25000L;
            m_AllChannels = null;
            m_Exceptions = null;
            // Collects non-loopback IPv4 addresses and link-local, non-loopback IPv6 addresses;
            // other IPv6 addresses are skipped and unknown address kinds are only traced.
            Vector vector = new Vector();
            ArrayList arrayList = new ArrayList();
            Enumeration networkInterfaces;
            try
            {
                networkInterfaces = NetworkInterface.getNetworkInterfaces();
            }
            catch (SocketException e)
            {
                // A failure to list interfaces is traced and rethrown, so no client is built.
                Trace.printStackTrace(TraceConstants.ALL_ERRORS, e);
                throw;
            }
            while (networkInterfaces.hasMoreElements())
            {
                Enumeration inetAddresses = ((NetworkInterface)networkInterfaces.nextElement()).getInetAddresses();
                while (inetAddresses.hasMoreElements())
                {
                    InetAddress inetAddress = (InetAddress)inetAddresses.nextElement();
                    if (inetAddress is Inet6Address)
                    {
                        if (Trace.isTracing(TraceConstants.DMV_AUTO_DISCOVERY))
                        {
                            Trace.println(TraceConstants.DMV_AUTO_DISCOVERY, "" + " Inet6Address, " + inetAddress.toString());
                        }
                        if (((Inet6Address)inetAddress).isLinkLocalAddress() && !((Inet6Address)inetAddress).isLoopbackAddress())
                        {
                            vector.add(inetAddress);
                        }
                    }
                    else if (inetAddress is Inet4Address)
                    {
                        if (!inetAddress.isLoopbackAddress())
                        {
                            if (Trace.isTracing(TraceConstants.DMV_AUTO_DISCOVERY))
                            {
                                Trace.println(TraceConstants.DMV_AUTO_DISCOVERY, "" + " Inet4Address, " + inetAddress.toString());
                            }
                            vector.add(inetAddress);
                        }
                    }
                    else if (Trace.isTracing(TraceConstants.ALL_ERRORS))
                    {
                        Trace.println(TraceConstants.ALL_ERRORS, "" + " There is an unknown inetAddress format." + inetAddress.toString());
                    }
                }
            }
            InetAddress[] array = new InetAddress[vector.size()];
            vector.copyInto(array);
            m_Xid = getNextXid();
            m_ServerPort = i3;
            // With exactly one usable address, a single unbound socket lets the system choose the
            // source. Otherwise each address gets its own socket bound to it on an ephemeral port
            // (0), so the request leaves through every interface.
            if (array.Length == 1)
            {
                m_AllChannels = new UDPChannel[array.Length];
                m_AllChannels[0] = new UDPChannel(new DatagramSocket());
            }
            else
            {
                for (int i = 0; i < array.Length; i++)
                {
                    try
                    {
                        arrayList.add(new UDPChannel(new DatagramSocket(0, array[i])));
                    }
                    catch (BindException e)
                    {
                        // An address that cannot be bound is dropped, so m_AllChannels can be
                        // shorter than the address list, and empty if nothing binds or no usable
                        // address was found.
                        if (Trace.isTracing(TraceConstants.DMV_AUTO_DISCOVERY))
                        {
                            Trace.printStackTrace(TraceConstants.DMV_AUTO_DISCOVERY, e);
                            Trace.println(TraceConstants.DMV_AUTO_DISCOVERY, "" + " Can not construct DatagramSocket with host: " + array[i]);
                        }
                    }
                }
                m_AllChannels = (UDPChannel[])arrayList.toArray(new UDPChannel[arrayList.size()]);
            }
            m_ServerAddresses = new InetAddress[1];
            m_ServerAddresses[0] = InetAddress.getByName("255.255.255.255");
        }

        [Throws("java.lang.Throwable")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void finalize()
        {
            // After close, m_AllChannels is null, which this check covers.
            if (m_AllChannels != null)
            {
                for (int i = 0; i < m_AllChannels.Length; i++)
                {
                    if (m_AllChannels[i] != null)
                    {
                        m_AllChannels[i].close();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces all destinations with one address.
        /// </summary>
        public virtual void setAddress(InetAddress ia)
        {
            m_ServerAddresses = new InetAddress[1];
            m_ServerAddresses[0] = ia;
        }

        /// <summary>
        /// The array is stored as given, not copied, so later changes to it affect the next
        /// broadcast.
        /// </summary>
        public virtual void setAddresses(InetAddress[] iaarr)
        {
            m_ServerAddresses = iaarr;
        }

        [Throws("java.io.IOException")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void setTimeout(int i)
        {
            // Input is in seconds, e.g. 10 gives a 10000 ms deadline. Zero also sets every
            // channel's own timeout to 0; positive values are applied per receive inside the
            // runners.
            m_Timeout = i * 1000;
            if (i == 0)
            {
                for (int j = 0; j < m_AllChannels.Length; j++)
                {
                    m_AllChannels[j].setTimeout(0);
                }
            }
        }

        [Throws("java.io.IOException")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void close()
        {
            // Each channel is closed and cleared on its own, so a failing close is traced without
            // stopping the rest; the array is then dropped, after which broadcast and
            // getLocalAddress cannot be used.
            for (int i = 0; i < m_AllChannels.Length; i++)
            {
                try
                {
                    m_AllChannels[i].close();
                    m_AllChannels[i] = null;
                }
                catch (Exception e)
                {
                    Trace.printStackTrace(TraceConstants.ALL_ERRORS, e);
                }
            }
            m_AllChannels = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override InetAddress getLocalAddress()
        {
            // Reports only the first channel's address and needs at least one channel.
            return m_AllChannels[0].getLocalAddress();
        }

        [Throws("devmgr.versioned.jrpc.RPCError", "java.io.IOException")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override XDRMessageIOV transact(XDRMessageIOV xdrmiov, int i)
        {
            // This client only broadcasts; every single request/reply call ends in an RPCError
            // with reason INTERNAL_ERROR.
            string reason = "INTERNAL_ERROR";
            throw new RPCError(reason);
        }

        [Throws("devmgr.versioned.jrpc.RPCError", "java.io.IOException")]
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        public virtual void broadcast(int i, XDRType xdrt1, XDRType xdrt2, RPCBroadcastReplyHandler rpcbrh)
        {
            // The method is synchronized, so only one broadcast per client runs at a time and
            // m_Exceptions belongs to that call.
            m_Exceptions = new Vector();
            // With one channel the runner runs on the calling thread, and the first recorded
            // IOException or RPCError is rethrown after it returns.
            if (m_AllChannels.Length == 1)
            {
                BroadcastOnSocket[] array = new BroadcastOnSocket[1];
                array[0] = new BroadcastOnSocket(this, m_AllChannels[0], i, xdrt1, xdrt2, rpcbrh);
                array[0].run();
                if (!m_Exceptions.isEmpty())
                {
                    if (m_Exceptions.firstElement() is IOException)
                    {
                        throw (IOException)m_Exceptions.firstElement();
                    }
                    if (m_Exceptions.firstElement() is RPCError)
                    {
                        throw (RPCError)m_Exceptions.firstElement();
                    }
                }
                return;
            }
            BroadcastOnSocket[] array2 = new BroadcastOnSocket[m_AllChannels.Length];
            Thread[] array3 = new Thread[m_AllChannels.Length];
            // Threads start 1500 ms apart, with no pause after the last. For three channels and a
            // 25-second timeout they start at 0, 1.5 and 3 s, and the call returns about 28 s
            // after it began, since each runner counts its deadline from its own sends.
            for (int j = 0; j < m_AllChannels.Length; j++)
            {
                array2[j] = new BroadcastOnSocket(this, m_AllChannels[j], i, xdrt1, xdrt2, rpcbrh);
                string name = getClass().getName() + "_" + m_ThreadCounter;
                array3[j] = new Thread(array2[j], name);
                m_ThreadCounter++;
                array3[j].start();
                if (j >= m_AllChannels.Length - 1)
                {
                    continue;
                }
                try
                {
                    Thread.currentThread();
                    Thread.sleep(1500L);
                }
                catch (InterruptedException e)
                {
                    Trace.printStackTrace(TraceConstants.ALL_ERRORS, e);
                }
            }
            // Waits for every runner; an interrupt while waiting is traced and the next thread is
            // joined.
            for (int k = 0; k < m_AllChannels.Length; k++)
            {
                try
                {
                    array3[k].join();
                }
                catch (InterruptedException e)
                {
                    Trace.printStackTrace(TraceConstants.ALL_ERRORS, e);
                }
            }
        }

        public override InetAddress getDestinationIP()
        {
            // A broadcast has no single destination, so null is returned.
            return null;
        }

        /// <summary>
        /// One runner per channel: sends the request to every destination, then receives and passes
        /// on replies until the deadline.
        /// </summary>
        internal sealed class BroadcastOnSocket : Object, Runnable
        {
            internal RPCClientBroadcast m_Client;

            private UDPChannel m_UdpChannel;

            private RPCBroadcastReplyHandler m_Handler;

            private XDRType m_Arg;

            /// <summary>
            /// The same object for all runners of a call, filled by each decoded reply before the
            /// handler sees it.
            /// </summary>
            private XDRType m_Result;

            private int m_Proc;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal BroadcastOnSocket(RPCClientBroadcast client, UDPChannel socket, int procNum, XDRType arg, XDRType result, RPCBroadcastReplyHandler replyHandler)
            {
                m_Client = client;
                m_UdpChannel = socket;
                m_Handler = replyHandler;
                m_Arg = arg;
                m_Result = result;
                m_Proc = procNum;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void run()
            {
                // Set once the deadline has passed; ends the receive loop.
                bool flag = false;
                XDRMessageIOV xDRMessageIOV;
                try
                {
                    // The request is built once and sent unchanged to every destination; a build
                    // failure is recorded and the runner ends without sending.
                    xDRMessageIOV = m_Client.buildRequestMsg(m_Proc, m_Client.m_Xid, m_Arg);
                }
                catch (RPCError e)
                {
                    m_Client.m_Exceptions.addElement(e);
                    return;
                }
                for (int i = 0; i < m_Client.m_ServerAddresses.Length; i++)
                {
                    Trace.printf(TraceConstants.JRPC, "Sending RPC broadcast to %o\n", m_Client.m_ServerAddresses[i]);
                    try
                    {
                        // An IPv6 channel sends its first message to the link-local all-nodes
                        // multicast group in place of m_ServerAddresses[0].
                        if (m_UdpChannel.getLocalAddress() is Inet6Address && i == 0)
                        {
                            if (Trace.isTracing(TraceConstants.DMV_AUTO_DISCOVERY))
                            {
                                Trace.println(TraceConstants.DMV_AUTO_DISCOVERY, "" + " Send through Inet6Address, " + m_UdpChannel.getLocalAddress().toString());
                            }
                            UDPMessageBundle uDPMessageBundle = new UDPMessageBundle(xDRMessageIOV, InetAddress.getByName("FF02::1"), m_Client.m_ServerPort);
                            m_UdpChannel.sendMsg(uDPMessageBundle);
                        }
                        else if (m_UdpChannel.getLocalAddress() is Inet6Address && m_Client.m_ServerAddresses[i] is Inet4Address)
                        {
                            // Further IPv4 destinations cannot be reached from an IPv6 channel.
                            continue;
                        }
                        else
                        {
                            if (Trace.isTracing(TraceConstants.DMV_AUTO_DISCOVERY))
                            {
                                Trace.println(TraceConstants.DMV_AUTO_DISCOVERY, "" + " Send through Inet4Address, " + m_UdpChannel.getLocalAddress().toString());
                            }
                            // IPv4 channels send to every configured address, and IPv6 channels to
                            // later non-IPv4 ones, always on the server port.
                            UDPMessageBundle uDPMessageBundle = new UDPMessageBundle(xDRMessageIOV, m_Client.m_ServerAddresses[i], m_Client.m_ServerPort);
                            m_UdpChannel.sendMsg(uDPMessageBundle);
                        }
                    }
                    catch (Exception e)
                    {
                        // Any send failure is recorded and ends the runner before it listens for
                        // replies.
                        m_Client.m_Exceptions.addElement(e);
                        return;
                    }
                }
                // Start of the deadline, taken after all sends.
                Date date = new Date();
                while (true)
                {
                    if (flag)
                    {
                        break;
                    }
                    // A zero timeout skips this block, so the loop never ends by itself.
                    if (m_Client.m_Timeout > 0)
                    {
                        Date date2 = new Date();
                        long num = date2.getTime() - date.getTime();
                        if (num > m_Client.m_Timeout)
                        {
                            flag = true;
                        }
                        else
                        {
                            try
                            {
                                // Shrinks the channel timeout to the time left so a receive cannot
                                // wait past the deadline; the +1 keeps it at least 1 when the
                                // whole timeout has elapsed. Example: with 25000 ms and 24990 ms
                                // elapsed, it becomes 11 ms.
                                m_UdpChannel.setTimeout((int)(m_Client.m_Timeout - num) + 1);
                            }
                            catch (IOException e)
                            {
                                Trace.printStackTrace(TraceConstants.ALL_ERRORS, e);
                            }
                        }
                    }
                    if (!flag)
                    {
                        try
                        {
                            // Any receive or decoding error is traced and the loop goes round to
                            // recheck the deadline, so one bad reply does not end the runner.
                            UDPMessageBundle uDPMessageBundle2 = m_UdpChannel.receiveMsg();
                            Trace.printf(TraceConstants.JRPC, "Broadcast reply from %o\n", uDPMessageBundle2.getAddress());
                            lock (m_Client.m_ReplyLock)
                            {
                                // processReplyMsg checks the reply against the shared xid and
                                // decodes into m_Result; the handler is called only if that does
                                // not throw.
                                m_Client.processReplyMsg(uDPMessageBundle2.getMsg(), m_Client.m_Xid, m_Result);
                                m_Handler.processReply(uDPMessageBundle2.getAddress(), m_Result);
                            }
                        }
                        catch (Exception e)
                        {
                            Trace.printStackTrace(TraceConstants.ALL_ERRORS, e);
                        }
                    }
                }
            }
        }
    }
}
