/*
 * Holds the RPC message version, 2. __Fields repeats it, so keep both copies equal.
 */
using IKVM.Attributes;
using ikvm.@internal;


namespace devmgr.versioned.jrpc
{
	[SourceFile(null)]
	public interface RPCMsgConstants
	{
		public const int VERSION = 2;

		[HideFromJava]
		public static class __Fields
		{
			public const int VERSION = 2;
		}
	}
}
