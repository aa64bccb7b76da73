/*
 * A SYMbolRef subtype with no fields or methods of its own. Its constructors, including the one
 * .NET serialization uses, only pass their arguments on to the SYMbolRef constructors.
 */
#pragma warning disable 1591

namespace devmgr.versioned.symbol {


[global::System.Serializable]
[global::IKVM.Attributes.SourceFileAttribute(null)]
public class ScsiNodeRef : global::devmgr.versioned.symbol.SYMbolRef
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ScsiNodeRef() : base()
    {
        unchecked
        {
        }
    }

    private const long serialVersionUID = (long)1L;

    /// <summary>
    /// All copying is done by base(snr); GetIscsiSessionsFilter uses this constructor to copy its
    /// node references.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ScsiNodeRef(global::devmgr.versioned.symbol.ScsiNodeRef snr) : base(snr)
    {
        unchecked
        {
        }
    }

    [global::IKVM.Attributes.HideFromJavaAttribute]
    protected ScsiNodeRef(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
}
}
