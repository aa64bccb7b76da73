/*
 * Adds nothing to HighLevelVolRef beyond a distinct type, so all stored state and behaviour come
 * from the base class and the constructors only forward to it.
 */
using System;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFileAttribute("VolumeCopyRef.java")]
	public class VolumeCopyRef : global::devmgr.versioned.symbol.HighLevelVolRef
	{
		private const long serialVersionUID = (long)1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeCopyRef()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeCopyRef(global::devmgr.versioned.symbol.VolumeCopyRef vcr) : base(vcr)
		{
		}
		
		/// <summary>
		/// The serialization constructor hands info and context straight to the base, which
		/// restores all the state there is.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected VolumeCopyRef(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
