/*
 * Declares a two-step producer of opaque RPC auth data: an initial value, then a final one built
 * from earlier data and a message.
 */
using IKVM.Attributes;
using devmgr.versioned.jrpc;
using ikvm.@internal;


namespace devmgr.versioned.jrpc
{
	[SourceFile(null)]
	public interface RPCAuthGenerator
	{
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		RPCOpaqueAuth getInitialAuthData();

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		RPCOpaqueAuth getFinalAuthData(RPCOpaqueAuth rpcoa, XDRMessageIOV xdrmiov);
	}
}
