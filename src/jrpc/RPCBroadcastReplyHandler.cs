/*
 * Declares a callback that receives a reply's sender address and its XDR-typed value.
 */
using IKVM.Attributes;
using java.net;
using devmgr.versioned.jrpc;
using ikvm.@internal;


namespace devmgr.versioned.jrpc
{
	[SourceFile(null)]
	public interface RPCBroadcastReplyHandler
	{
		void processReply(InetAddress ia, XDRType xdrt);
	}
}
