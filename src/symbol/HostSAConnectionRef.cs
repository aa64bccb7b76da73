/*
 * Adds no state or behavior to SYMbolRef; its constructors only forward to the base class, giving
 * HostSAConnection a type of its own for its connection reference member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile("HostSAConnectionRef.java")]
	public class HostSAConnectionRef : SYMbolRef
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostSAConnectionRef()
		{
		}

		/// <summary>
		/// The cast picks the base constructor that copies another SYMbolRef.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostSAConnectionRef(HostSAConnectionRef hsacr)
            : base((SYMbolRef)hsacr)
        {
        }

		[HideFromJava]
		protected HostSAConnectionRef(SerializationInfo _param1, StreamingContext _param2)
            : base(_param1, _param2)
        {
        }

		private const long serialVersionUID = 1L;
	}
}
