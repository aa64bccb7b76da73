/*
 * Adds no fields or members to SYMbolRef and exists as a separate reference type. Each constructor
 * only forwards to the matching SYMbolRef constructor, so state, copying and .NET deserialization
 * are handled by the base class.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class VolumeGroupRef : global::devmgr.versioned.symbol.SYMbolRef
	{

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroupRef()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroupRef(global::devmgr.versioned.symbol.VolumeGroupRef vgr) : base(vgr)
		{
		}

		/// <summary>
		/// Passes the serialization data straight to SYMbolRef, since this class stores nothing
		/// itself.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		protected VolumeGroupRef(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		private const long serialVersionUID = 1L;
	}
}
