/*
 * Adds no state or behavior over LegacyVolRef; each of its three constructors passes straight to
 * the base, for empty creation, copying another GhostVolRef, and .NET deserialization.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace devmgr.versioned.symbol
{
	[Serializable]
	public class GhostVolRef : LegacyVolRef
	{
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GhostVolRef()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GhostVolRef(GhostVolRef gvr) : base(gvr)
		{
		}
		[HideFromJava]
		protected GhostVolRef(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
