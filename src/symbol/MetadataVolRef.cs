/*
 * A HighLevelVolRef subclass that adds no fields or methods; only its own type sets it apart,
 * while all stored state and behaviour beyond the constructors come from the base class.
 */
using System;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFileAttribute("MetadataVolRef.java")]
	public class MetadataVolRef : global::devmgr.versioned.symbol.HighLevelVolRef
	{
		private const long serialVersionUID = (long)1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetadataVolRef()
		{
		}
		/// <summary>
		/// Copies by passing mvr to the base copy constructor, since there is no state of its own.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetadataVolRef(global::devmgr.versioned.symbol.MetadataVolRef mvr) : base(mvr)
		{
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected MetadataVolRef(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
