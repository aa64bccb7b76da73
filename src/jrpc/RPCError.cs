/*
 * Defines the checked exception raised by this RPC layer. Its message is one of the string codes
 * declared below rather than free text. In the shown code only the list decoders throw it, passing
 * XDR_BAD_LENGTH when a decoded element count does not fit in its body, so callers tell failures
 * apart by comparing the message with these constants.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using IKVM.Attributes;

using java.io;
using java.lang;

namespace devmgr.versioned.jrpc
{
	[Serializable]
	public class RPCError : java.lang.Exception
	{
		/// <summary>
		/// Each code is a distinct string, so the message of a caught error can be matched against
		/// these constants by string equality.
		/// </summary>
		public const string INTERNAL_ERROR = "INTERNAL_ERROR";

		public const string XDR_UNDERFLOW = "XDR_UNDERFLOW";

		public const string XDR_MAX_LENGTH = "XDR_MAX_LENGTH";

		public const string XDR_BAD_LENGTH = "XDR_BAD_LENGTH";

		public const string PROTOCOL_ERROR = "PROTOCOL_ERROR";

		public const string REQUEST_REJECTED = "REQUEST_REJECTED";

		public const string BAD_VERIFIER = "BAD_VERIFIER";

		public const string PROG_NOT_REGISTERED = "PROG_NOT_REGISTERED";

		public const string PROG_UNAVAILABLE = "PROG_UNAVAILABLE";

		public const string PROG_MISMATCH = "PROG_MISMATCH";

		public const string ARGS_REJECTED = "ARGS_REJECTED";

		public const string PROC_UNAVAILABLE = "PROC_UNAVAILABLE";

		public const string SYSTEM_ERROR = "SYSTEM_ERROR";

		public const string PORTMAP_UNAVAILABLE = "PORTMAP_UNAVAILABLE";

		public const string PORTMAP_INIT_ERROR = "PORTMAP_INIT_ERROR";

		public const string TIMEOUT = "TIMEOUT";

		public const string UDP_SERVER_ACTIVE = "UDP_SERVER_ACTIVE";

		public const string TCP_SERVER_ACTIVE = "TCP_SERVER_ACTIVE";

		public const string CONNECTION_LOST = "CONNECTION_LOST";

		public const string SUPPRESS_REPLY = "SUPPRESS_REPLY";

		public const string AUTH_ALGORITHM = "AUTH_ALGORITHM";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCError(string str) : base(str)
		{
		}

		[HideFromJava]
		protected RPCError(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
