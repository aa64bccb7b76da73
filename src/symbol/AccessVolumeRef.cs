/*
 * Volume reference type used by AccessVolume that adds only constructors to AbstractVolRef: a
 * default one, a copy constructor that hands the source to the base copy constructor, and the
 * deserialization constructor.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile((string) null)]
	public class AccessVolumeRef : AbstractVolRef
	{
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AccessVolumeRef()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AccessVolumeRef(AccessVolumeRef avr) : base((AbstractVolRef) avr)
		{
		}

		[HideFromJava]
		protected AccessVolumeRef(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
