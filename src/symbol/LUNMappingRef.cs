using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Typed reference that names a LUN mapping. All of its data and wire handling come from
	/// SYMbolRef.
	/// </summary>
	[Serializable]
	[SourceFile(null)]
	public class LUNMappingRef : devmgr.versioned.symbol.SYMbolRef
	{
		private const long serialVersionUID = 1L;

		/**
		 * Default constructor.
		 *
		 * <p>Does nothing.  Provided so that data objects are JavaBeans.
		 */
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LUNMappingRef()
		{
		}

		/**
		 * Copy constructor.
		 *
		 * @param lunmr
		 *      the object to copy.
		 */
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LUNMappingRef(devmgr.versioned.symbol.LUNMappingRef lunmr)
			: base(lunmr)
		{
		}

		/// <summary>
		/// Deserialization constructor that passes straight through to SYMbolRef's handling.
		/// </summary>
		[HideFromJava]
		protected LUNMappingRef(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
