/*
 * Derives from SYMbolRef without adding fields, so its state, encoding and copying all come from
 * the base class.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile("@(#)HostPortRef.java")]
	public class HostPortRef : SYMbolRef
	{
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostPortRef()
		{
		}

		/// <summary>
		/// The cast selects the SYMbolRef copy constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostPortRef(HostPortRef hpr) : base((SYMbolRef)hpr)
		{
		}

		[HideFromJava]
		protected HostPortRef(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
