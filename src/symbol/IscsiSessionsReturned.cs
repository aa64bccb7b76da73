/*
 * Carries a reply of a ReturnCode plus a counted array of IscsiSession entries, converted to and
 * from a length-framed XDR record; the array is sent only when the code's value is 1. On the wire
 * the array is an int count followed by each element's own encoding. On decode the count is
 * checked against the bytes left in the frame before the array is allocated, and each element is
 * then created and decoded in turn. Only the return code is created at construction; the array
 * stays null until it is set or decoded.
 */
#pragma warning disable 1591

namespace devmgr.versioned.symbol
{


[global::System.Serializable]
[global::IKVM.Attributes.SourceFileAttribute(null)]
[global::IKVM.Attributes.ImplementsAttribute(new string[] {
"devmgr.versioned.jrpc.XDRType",
"devmgr.versioned.symbol.SYMbolAPIConstants"})]
public class IscsiSessionsReturned : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.ReturnCodeType
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IscsiSessionsReturned()
    {
        this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
        unchecked
        {
        }
    }

    private global::devmgr.versioned.symbol.ReturnCode returnCode;

    // Null until setSessions, the copy constructor or a decode with value 1 assigns it.
    private global::devmgr.versioned.symbol.IscsiSession[] sessions;

    private const long serialVersionUID = (long)1L;

    // The return code is copied; the sessions array is shared, not cloned.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IscsiSessionsReturned(global::devmgr.versioned.symbol.IscsiSessionsReturned isr)
    {
        this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
        unchecked
        {
            this.returnCode = new global::devmgr.versioned.symbol.ReturnCode(isr.returnCode);
            this.sessions = isr.sessions;
        }
    }

    public virtual global::devmgr.versioned.symbol.ReturnCode getReturnCode()
    {
        unchecked
        {
            return this.returnCode;
        }
    }

    public virtual void setReturnCode(global::devmgr.versioned.symbol.ReturnCode rc)
    {
        unchecked
        {
            this.returnCode = rc;
        }
    }

    public virtual global::devmgr.versioned.symbol.IscsiSession[] getSessions()
    {
        unchecked
        {
            return this.sessions;
        }
    }

    // Stores the caller's array itself, without copying it.
    public virtual void setSessions(global::devmgr.versioned.symbol.IscsiSession[] isarr)
    {
        unchecked
        {
            this.sessions = isarr;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        // The frame position goes to setLength after the return code, count and elements are
        // written.
        int binding_length_pos = xdros.prepareLength();
        this.returnCode.xdrEncode(xdros);
        if (this.returnCode.getValue() == (int)1)
        {
            // A null array is sent as count 0, so a decoder gets an empty array rather than null.
            int binding_length_sessions = this.sessions != null ? this.sessions.Length : (int)0;
            xdros.putInt(binding_length_sessions);
            {
                for (int __i77 = (int)0; __i77 < binding_length_sessions; __i77++)
                {
                    this.sessions[__i77].xdrEncode(xdros);
                }
            }
        }
        xdros.setLength(binding_length_pos);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
    {
        // End offset of the frame: the stored length plus the position just after it.
        int binding_length = xdris.getInt() + xdris.getPosition();
        this.returnCode.xdrDecode(xdris);
        // For any other value, sessions is left as it was, not cleared.
        if (this.returnCode.getValue() == (int)1)
        {
            int binding_length_sessions = xdris.getInt();
            // Bounds the count by the bytes left in the frame before allocating. For example, with
            // end 140 and position 108 after the count, 32 bytes remain, so a count of 50 throws
            // while 3 passes. A negative count also throws.
            if (binding_length_sessions < 0 || binding_length_sessions > binding_length - xdris.getPosition())
            {
                throw new global::java.lang.IllegalArgumentException("invalid sessions array length");
            }
            // A new array replaces any earlier one.
            this.sessions = new global::devmgr.versioned.symbol.IscsiSession[binding_length_sessions];
            {
                for (int __i78 = (int)0; __i78 < binding_length_sessions; __i78++)
                {
                    // Each element is created fresh, then filled from the stream in order.
                    this.sessions[__i78] = new global::devmgr.versioned.symbol.IscsiSession();
                    this.sessions[__i78].xdrDecode(xdris);
                }
            }
        }
        // Skips bytes in the frame that decoding did not read. With end 140 and position 130, 10
        // bytes are skipped.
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
    protected IscsiSessionsReturned(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
    {
        global::ikvm.@internal.Serialization.readObject(this, info);
    }
}
}
