/*
 * A SYMbolRef subtype that adds no fields or behavior of its own: its empty constructor, its
 * constructor taking another RemoteVolRef and its serialization constructor each hand their
 * arguments to the matching SYMbolRef constructor.
 */
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	public class RemoteVolRef : devmgr.versioned.symbol.SYMbolRef
	{
		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RemoteVolRef()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RemoteVolRef(RemoteVolRef dr) : base(dr)
		{
		}

		[HideFromJava]
		protected RemoteVolRef(System.Runtime.Serialization.SerializationInfo A_1, System.Runtime.Serialization.StreamingContext A_2) : base(A_1, A_2)
		{
		}
	}
}
