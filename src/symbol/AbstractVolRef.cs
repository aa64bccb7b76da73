/*
 * Adds no fields to SYMbolRef, so it keeps the inherited 20-byte token and its wire form. The copy
 * constructor hands the source to the base, which shares the token array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using IKVM.Attributes;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class AbstractVolRef : SYMbolRef
	{
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractVolRef()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractVolRef(AbstractVolRef avr)
			: base(avr)
		{
		}

		[HideFromJava]
		protected AbstractVolRef(SerializationInfo info, StreamingContext context)
		   : base(info, context)
		{
		}
	}
}
