/*
 * Element type of SnapshotRefList. It adds nothing to HighLevelVolRef, so each reference travels
 * as the inherited 20-byte token and copies share that array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using IKVM.Attributes;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class SnapshotRef : HighLevelVolRef
	{
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SnapshotRef()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SnapshotRef(SnapshotRef sr)
			: base(sr)
		{
		}

		[HideFromJava]
		protected SnapshotRef(SerializationInfo info, StreamingContext context)
		   : base(info, context)
		{
		}
	}
}
