/*
 * Adds nothing to AbstractVolRef, so it travels as the plain 20-byte SYMbolRef token, and a copy
 * passes the source down and shares its token array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using IKVM.Attributes;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class HighLevelVolRef : AbstractVolRef
	{
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HighLevelVolRef()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HighLevelVolRef(HighLevelVolRef hlvr)
			: base(hlvr)
		{
		}

		[HideFromJava]
		protected HighLevelVolRef(SerializationInfo info, StreamingContext context)
		   : base(info, context)
		{
		}
	}
}
