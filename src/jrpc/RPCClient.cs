using IKVM.Attributes;
using java.net;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.jrpc
{
    /// <summary>
    /// Client that sends each call over one TCP connection as a record-marked message and reads
    /// the reply from it.
    /// </summary>
    public class RPCClient : RPCClientGeneric
    {
        private TCPChannel m_Channel;

        /// <summary>
        /// A client for one program and version, not yet connected; connect opens the
        /// connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RPCClient(int i1, int i2)
            : base(i1, i2)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("java.io.IOException")]
        public RPCClient(InetAddress ia, int i1, int i2, int i3)
            : this(i2, i3)
        {
            connect(ia, i1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("java.io.IOException")]
        public virtual void connect(InetAddress ia, int i)
        {
            m_Channel = new TCPChannel(new Socket(ia, i));
        }

        public override InetAddress getLocalAddress()
        {
            return m_Channel.getLocalAddress();
        }

        public override InetAddress getDestinationIP()
        {
            return m_Channel.getServerAddress();
        }

        [Throws("java.io.IOException")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void close()
        {
            m_Channel.close();
        }

        /// <summary>
        /// Seconds to wait for each read of a reply; 0 waits without limit.
        /// </summary>
        [Throws("java.io.IOException")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void setTimeout(int i)
        {
            m_Channel.setTimeout(i);
        }

        /// <summary>
        /// Sends the request and returns the next message read from the connection; the caller
        /// checks its xid.
        /// </summary>
        [Throws("devmgr.versioned.jrpc.RPCError", "java.io.IOException")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override XDRMessageIOV transact(XDRMessageIOV xdrmiov, int i)
        {
            m_Channel.sendMsg(xdrmiov);
            return m_Channel.receiveMsg();
        }
    }
}
