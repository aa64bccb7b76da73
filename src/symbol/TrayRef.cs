/*
 * Marks a SYMbolRef as referring to a tray. It declares no fields or methods of its own, so its
 * state, copying and XDR methods come from SYMbolRef.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class TrayRef : SYMbolRef
	{
		const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrayRef()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrayRef(TrayRef tr) : base(tr)
		{
		}

		[HideFromJava]
		protected TrayRef(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context) : base(___info, ___context)
		{
		}
	}
}
