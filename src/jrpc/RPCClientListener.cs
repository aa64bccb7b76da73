/*
 * Declares one callback taking an object, an int and two byte arrays.
 */
using IKVM.Attributes;
using ikvm.@internal;


namespace devmgr.versioned.jrpc
{
	[SourceFile(null)]
	public interface RPCClientListener
	{
		void transactionCompleted(object obj, int i, byte[] barr1, byte[] barr2);
	}
}
