/*
 * Subclass of SYMbolRef that adds no fields; its constructors pass straight to the base, so all
 * its state and behaviour come from SYMbolRef.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile("@(#)HostRef.java")]
	public class HostRef : SYMbolRef
	{
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostRef()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostRef(HostRef hr) : base((SYMbolRef)hr)
		{
		}

		/// <summary>
		/// Passes info and context to the matching SYMbolRef constructor.
		/// </summary>
		[HideFromJava]
		protected HostRef(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
