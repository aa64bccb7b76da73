/*
 * Adds no fields or members of its own to SYMbolRef. Each constructor passes straight to the
 * matching base constructor, so copying and .NET serialization are whatever the base does.
 * ControllerMiswireError uses two of these as its port references.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
    [IKVM.Attributes.SourceFile(null)]
    public class DriveChannelPortRef : devmgr.versioned.symbol.SYMbolRef
    {
        private const long serialVersionUID = 1L;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DriveChannelPortRef()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DriveChannelPortRef(devmgr.versioned.symbol.DriveChannelPortRef dcpr)
            : base(dcpr)
        {
        }

        [IKVM.Attributes.HideFromJava]
        protected DriveChannelPortRef(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
