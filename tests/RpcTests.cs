/*
 * Runs the RPC client against a server in the same process over the loopback address. Each client
 * gets its own TestServer started on port 0, and the port that startTCP or startUDP returns is the
 * one the client then dials. Arguments and replies travel as XDR types: the test encodes an
 * argument, the server's processCall decodes it and returns its answer, and the client decodes
 * that into the reply object passed to call. Failures surface as RPCError messages or
 * IOExceptions.
 */
using System.Collections.Generic;
using devmgr.versioned.jrpc;
using java.net;
using Xunit;

public class RpcTests
{
    /// <summary>
    /// The program number and version TestServer registers under; a client asking for Version + 1
    /// is answered with PROG_MISMATCH.
    /// </summary>
    private const int Program = 0x20000099, Version = 1;

    /// <summary>Serves procedure 1 (string to upper case), 2 (int doubled) and 3 (replies after 3 s).</summary>
    private sealed class TestServer : RPCServer
    {
        public TestServer() : base(Program, Version) => setDaemon(true);

        /// <summary>
        /// Returns null for an unknown procedure number, which reaches the client as
        /// PROC_UNAVAILABLE (see ServerErrorsMapToRpcErrors); the argument is read from the stream
        /// only for procedures 1 and 2.
        /// </summary>
        public override XDRType processCall(int proc, XDRInputStream xdris)
        {
            switch (proc)
            {
                case 1:
                    var s = new XDRstring();
                    s.xdrDecode(xdris);
                    s.setValue(s.getValue().ToUpperInvariant());
                    return s;
                case 2:
                    var n = new XDRint();
                    n.xdrDecode(xdris);
                    n.setValue(n.getValue() * 2);
                    return n;
                case 3:
                    // Sleeps past the timeout SlowReplyGivesTimeout sets, so the client gives up
                    // before this reply arrives.
                    java.lang.Thread.sleep(3000);
                    return new XDRvoid();
                default:
                    return null;
            }
        }
    }

    private static readonly InetAddress Loopback = InetAddress.getByName("127.0.0.1");

    private static RPCClient Connect(int version = Version)
    {
        int port = new TestServer().startTCP(0);
        return new RPCClient(Loopback, port, Program, version);
    }

    private static XDRint Int(int value)
    {
        var x = new XDRint();
        x.setValue(value);
        return x;
    }

    private static XDRstring Str(string value)
    {
        var x = new XDRstring();
        x.setValue(value);
        return x;
    }

    /// <summary>
    /// The argument and reply objects are throwaways: the call must throw, and only the RPCError
    /// message is kept.
    /// </summary>
    private static string CallError(RPCClient client, int proc) =>
        Assert.Throws<RPCError>(() => client.call(proc, Int(1), new XDRint())).getMessage();

    [Fact]
    public void TcpCallsReturnDecodedReplies()
    {
        var client = Connect();
        var text = new XDRstring();
        client.call(1, Str("array"), text);
        var number = new XDRint();
        client.call(2, Int(21), number);
        Assert.Equal("ARRAY", text.getValue());
        Assert.Equal(42, number.getValue());
        Assert.True(client.getDestinationIP().isLoopbackAddress());
        client.close();
    }

    [Fact]
    public void MessageLargerThanOneBufferCrossesInSeveralFragments()
    {
        var client = Connect();
        string big = new string('a', 5000);
        // 5000 characters need more than one buffer once encoded, so buffer index 1 exists; the
        // call then checks the text survives the trip both ways in fragments.
        Assert.NotNull(client.buildRequestMsg(1, 0, Str(big)).getBuffer(1));
        var reply = new XDRstring();
        client.call(1, Str(big), reply);
        Assert.Equal(big.ToUpperInvariant(), reply.getValue());
    }

    [Fact]
    public void ServerErrorsMapToRpcErrors()
    {
        Assert.Equal("PROC_UNAVAILABLE", CallError(Connect(), 9));
        Assert.Equal("PROG_MISMATCH", CallError(Connect(Version + 1), 2));
    }

    [Fact]
    public void HaltClosesTheListenerAndOpenConnections()
    {
        var server = new TestServer();
        int port = server.startTCP(0);
        var client = new RPCClient(Loopback, port, Program, Version);
        client.call(2, Int(1), new XDRint());
        server.halt();
        // The closed connection shows as a reset on the next write or as the end of the stream.
        System.Exception failure = Record.Exception(() => client.call(2, Int(1), new XDRint()));
        Assert.True(failure is java.io.IOException || failure is RPCError, "call after halt: " + failure);
        // With the listener closed, a fresh connection to the same port is refused.
        Assert.ThrowsAny<java.io.IOException>(() => new RPCClient(Loopback, port, Program, Version));
    }

    [Fact]
    public void SlowReplyGivesTimeout()
    {
        var client = Connect();
        client.setTimeout(1);
        Assert.Equal("TIMEOUT", CallError(client, 3));
    }

    [Fact]
    public void BroadcastHandsRepliesToHandler()
    {
        int port = new TestServer().startUDP(0);
        // IPv4 channels only: on an IPv6 channel the client sends to the link's all-nodes group
        // whatever setAddress says, and tests send to this machine alone.
        java.lang.System.setProperty("java.net.preferIPv4Stack", "true");
        var client = new RPCClientBroadcast(Program, Version, port);
        client.setAddress(Loopback);
        client.setTimeout(1);
        var replies = new Handler();
        // Procedure 2 doubles the argument, so the loopback server's reply is 10.
        client.broadcast(2, Int(5), new XDRint(), replies);
        client.close();
        // processReply runs on another thread, so the list is read under the same lock it is
        // filled under.
        lock (replies)
            Assert.Contains(10, replies.Seen);
    }

    private sealed class Handler : RPCBroadcastReplyHandler
    {
        internal readonly List<int> Seen = new List<int>();

        public void processReply(InetAddress ia, XDRType xdrt)
        {
            lock (this)
                Seen.Add(((XDRint)xdrt).getValue());
        }
    }
}
