/*
 * Volume reference that derives from LegacyVolRef, adds no fields, and forwards its copy and
 * serialization constructors upward.
 */
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{

	[Serializable]
	[SourceFile(null)]
	public class VolumeRef : LegacyVolRef
	{
		private const long serialVersionUID = 1L;
		
		public VolumeRef()
		{
		}
		
		public VolumeRef(VolumeRef vr) : base(vr)
		{
		}
		
		[HideFromJava]
		protected VolumeRef(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
