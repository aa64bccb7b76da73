/*
 * Gives free-extent references their own type on top of SYMbolRef; it adds no state, and both the
 * copy constructor and the serialization constructor hand their work to the base class.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	public class FreeExtentRef : SYMbolRef
	{
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FreeExtentRef()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FreeExtentRef(FreeExtentRef fer)
			: base((SYMbolRef)fer)
		{
		}

		[HideFromJava]
		protected FreeExtentRef(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
