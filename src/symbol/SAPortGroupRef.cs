/*
 * Adds nothing to SYMbolRef: its default, copy and serialization constructors all pass straight to
 * the base class, so its data, XDR form and copying all come from SYMbolRef.
 */
using System;
namespace devmgr.versioned.symbol
{
	[IKVM.Attributes.SourceFile(null)]
	[System.Serializable]
	public class SAPortGroupRef : devmgr.versioned.symbol.SYMbolRef
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAPortGroupRef() : base()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAPortGroupRef(devmgr.versioned.symbol.SAPortGroupRef sapgr) : base(sapgr)
		{
		}
		[IKVM.Attributes.HideFromJava]
		protected SAPortGroupRef(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		private const long serialVersionUID = (long)1L;
	}
}
