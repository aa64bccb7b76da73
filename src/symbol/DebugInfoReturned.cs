/*
 * Carries a reply made of a ReturnCode and a DebugInfo body, converting it to and from an XDR
 * stream; the body goes on the wire only when the code's value is 1. Both directions wrap the
 * content in a length frame. xdrEncode opens the frame with prepareLength and closes it with
 * setLength. xdrDecode reads the length and then skips to the frame's end, so bytes inside the
 * frame that decoding does not consume are passed over. The constructors start with fresh
 * ReturnCode and DebugInfo objects, which xdrDecode fills in place.
 */
#pragma warning disable 1591

namespace devmgr.versioned.symbol
{


[global::System.Serializable]
[global::IKVM.Attributes.SourceFileAttribute(null)]
[global::IKVM.Attributes.ImplementsAttribute(new string[] {
"devmgr.versioned.jrpc.XDRType",
"devmgr.versioned.symbol.SYMbolAPIConstants"})]
public class DebugInfoReturned : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.ReturnCodeType
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public DebugInfoReturned()
    {
        // Both members are created up front because xdrDecode decodes into the existing objects
        // instead of allocating new ones.
        this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
        this.debugInfo = new global::devmgr.versioned.symbol.DebugInfo();
        unchecked
        {
        }
    }

    public virtual global::devmgr.versioned.symbol.DebugInfo getDebugInfo()
    {
        unchecked
        {
            return this.debugInfo;
        }
    }

    public virtual global::devmgr.versioned.symbol.ReturnCode getReturnCode()
    {
        unchecked
        {
            return this.returnCode;
        }
    }

    private global::devmgr.versioned.symbol.ReturnCode returnCode;

    private global::devmgr.versioned.symbol.DebugInfo debugInfo;

    private const long serialVersionUID = (long)1L;

    // ReturnCode is copied; the DebugInfo object is shared with dir.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public DebugInfoReturned(global::devmgr.versioned.symbol.DebugInfoReturned dir)
    {
        // These fresh objects are replaced straight away by the assignments below.
        this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
        this.debugInfo = new global::devmgr.versioned.symbol.DebugInfo();
        unchecked
        {
            this.returnCode = new global::devmgr.versioned.symbol.ReturnCode(dir.returnCode);
            this.debugInfo = dir.debugInfo;
        }
    }

    public virtual void setReturnCode(global::devmgr.versioned.symbol.ReturnCode rc)
    {
        unchecked
        {
            this.returnCode = rc;
        }
    }

    public virtual void setDebugInfo(global::devmgr.versioned.symbol.DebugInfo di)
    {
        unchecked
        {
            this.debugInfo = di;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        // Marks the frame's length slot. It must be handed to setLength only after all content is
        // written, so the recorded length covers the whole body.
        int binding_length_pos = xdros.prepareLength();
        this.returnCode.xdrEncode(xdros);
        // For any value other than 1, the frame holds only the return code.
        if (this.returnCode.getValue() == (int)1)
        {
            this.debugInfo.xdrEncode(xdros);
        }
        xdros.setLength(binding_length_pos);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
    {
        // End offset of the frame: the stored length plus the position after reading it. For
        // example, a length of 40 read leaving the position at 100 gives an end of 140.
        int binding_length = xdris.getInt() + xdris.getPosition();
        this.returnCode.xdrDecode(xdris);
        // When the value is not 1, debugInfo keeps whatever it held before; it is not cleared.
        if (this.returnCode.getValue() == (int)1)
        {
            this.debugInfo.xdrDecode(xdris);
        }
        // Moves to the frame's end whatever was decoded. With end 140 and position 124 after
        // decoding, 16 unread bytes are skipped.
        xdris.skip(binding_length - xdris.getPosition());
    }

    [global::IKVM.Attributes.HideFromJavaAttribute]
    protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
    {
        global::ikvm.@internal.Serialization.writeObject(this, info);
    }



    void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
    {
        GetObjectData(info, context);
    }

    [global::IKVM.Attributes.HideFromJavaAttribute]
    protected DebugInfoReturned(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
    {
        global::ikvm.@internal.Serialization.readObject(this, info);
    }
}
}
