/*
 * Adds no state or behavior to SYMbolRef; the constructors forward to the base class, giving
 * HostSAConnection a distinct type for its SA port reference.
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
	[SourceFile("SAPortRef.java")]
	public class SAPortRef : SYMbolRef
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SAPortRef()
        {
        }

        /// <summary>
        /// Casting to SYMbolRef selects the base copy constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SAPortRef(SAPortRef sapr)
            : base((SYMbolRef)sapr)
        {
        }

        [HideFromJava]
        protected SAPortRef(SerializationInfo _param1, StreamingContext _param2)
            : base(_param1, _param2)
        {
        }

        private const long serialVersionUID = 1L;
    }
}
