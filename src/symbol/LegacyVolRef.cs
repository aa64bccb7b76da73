/*
 * Volume reference subtype of AbstractVolRef that adds no state and only forwards its copy and
 * deserialization constructors to the base class.
 */
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{

	[Serializable]
	[SourceFile(null)]
	public class LegacyVolRef : AbstractVolRef
	{
		private const long serialVersionUID = 1L;
		
		public LegacyVolRef()
		{
		}
		
		public LegacyVolRef(LegacyVolRef lvr) : base(lvr)
		{
		}
		
		[HideFromJava]
		protected LegacyVolRef(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
