/*
 * A separate reference type that adds no fields or members to SYMbolRef. Its constructors only
 * pass their arguments to the matching base constructors, so all state, copying and
 * deserialization come from SYMbolRef.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class LockKeyIDRef : global::devmgr.versioned.symbol.SYMbolRef
	{

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LockKeyIDRef()
		{
		}

		/// <summary>
		/// Copying is left entirely to the base copy constructor.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LockKeyIDRef(global::devmgr.versioned.symbol.LockKeyIDRef lkidr) : base(lkidr)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		protected LockKeyIDRef(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		private const long serialVersionUID = 1L;
	}
}
