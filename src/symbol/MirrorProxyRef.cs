/*
 * Names a high-level volume reference as a mirror proxy reference. It adds no fields, so encoding,
 * decoding and copying all come from HighLevelVolRef.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class MirrorProxyRef : HighLevelVolRef
	{
		const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MirrorProxyRef()
		{
		}

		/// <summary>
		/// Copying is left entirely to the base constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MirrorProxyRef(MirrorProxyRef mpr) : base(mpr)
		{
		}


		// Schema:
		//	struct MirrorProxyRef {
		//	    highLevelVolRef volRef;
		//	};
		[HideFromJava]
		protected MirrorProxyRef(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context) : base(___info, ___context)
		{
		}
	}
}
