/*
 * Gives SYMbolRef a distinct type for interface references without adding any state: each
 * constructor only passes its arguments to the base.
 */
namespace devmgr.versioned.symbol;

using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;
using global::java.io;
using global::System.Runtime.Serialization;
using global::System;
using global::IKVM.Runtime;
using global::IKVM.Attributes;
using global::ikvm.@internal;
using global::ikvm.runtime;
using global::java.lang;

[Serializable]
public class InterfaceRef : SYMbolRef
{

    private const long serialVersionUID = 1L;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public InterfaceRef() : base()
    {
    }

    /// <summary>
    /// Copying is done entirely by the SYMbolRef copy constructor.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public InterfaceRef(InterfaceRef ir) : base(ir)
    {
    }

    [HideFromJava]
    protected InterfaceRef(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
}
