/*
 * Names a consistency group by reusing the volume reference type it extends. It adds no fields,
 * and its constructors only pass through to the base for empty creation, copying and .NET
 * deserialization, so its encoding and decoding are whatever AbstractVolRef does.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class ConsistencyGroupRef : global::devmgr.versioned.symbol.AbstractVolRef
	{
		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ConsistencyGroupRef()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ConsistencyGroupRef(global::devmgr.versioned.symbol.ConsistencyGroupRef cgr) : base(cgr)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		protected ConsistencyGroupRef(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
