/*
 * Holds a filter made of a type code plus an initiator and a target node reference, and converts
 * it to and from a length-framed XDR record. The type value decides which reference goes on the
 * wire: 0 sends none, 2 sends initiatorRef and 1 sends targetRef, matching the constants in
 * GetIscsiSessionsType. xdrEncode and xdrDecode use the same switch, so the two must change
 * together. A reference not selected by the type stays in the object but is never written or read.
 */
#pragma warning disable 1591

namespace devmgr.versioned.symbol
{


[global::System.Serializable]
[global::IKVM.Attributes.SourceFileAttribute(null)]
[global::IKVM.Attributes.ImplementsAttribute(new string[] {
"devmgr.versioned.jrpc.XDRType",
"devmgr.versioned.symbol.SYMbolAPIConstants"})]
public class GetIscsiSessionsFilter : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public GetIscsiSessionsFilter()
    {
        // All three members exist from construction, so xdrDecode can decode into them in place.
        this.type = new global::devmgr.versioned.symbol.GetIscsiSessionsType();
        this.initiatorRef = new global::devmgr.versioned.symbol.ScsiNodeRef();
        this.targetRef = new global::devmgr.versioned.symbol.ScsiNodeRef();
        unchecked
        {
        }
    }

    // Picks which reference xdrEncode and xdrDecode handle.
    private global::devmgr.versioned.symbol.GetIscsiSessionsType type;

    private global::devmgr.versioned.symbol.ScsiNodeRef initiatorRef;

    private global::devmgr.versioned.symbol.ScsiNodeRef targetRef;

    // Stores the given object itself, so later changes to snr show in this filter; the same holds
    // for setType and setInitiatorRef.
    public virtual void setTargetRef(global::devmgr.versioned.symbol.ScsiNodeRef snr)
    {
        unchecked
        {
            this.targetRef = snr;
        }
    }

    public virtual void setType(global::devmgr.versioned.symbol.GetIscsiSessionsType gist)
    {
        unchecked
        {
            this.type = gist;
        }
    }

    // The new filter gets its own copies of gisf's type and node ref objects, made through their
    // copy constructors, so it does not share them with gisf.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public GetIscsiSessionsFilter(global::devmgr.versioned.symbol.GetIscsiSessionsFilter gisf)
    {
        // Placeholders, overwritten at once by the copies below.
        this.type = new global::devmgr.versioned.symbol.GetIscsiSessionsType();
        this.initiatorRef = new global::devmgr.versioned.symbol.ScsiNodeRef();
        this.targetRef = new global::devmgr.versioned.symbol.ScsiNodeRef();
        unchecked
        {
            this.type = new global::devmgr.versioned.symbol.GetIscsiSessionsType(gisf.type);
            this.initiatorRef = new global::devmgr.versioned.symbol.ScsiNodeRef(gisf.initiatorRef);
            this.targetRef = new global::devmgr.versioned.symbol.ScsiNodeRef(gisf.targetRef);
        }
    }

    public virtual global::devmgr.versioned.symbol.GetIscsiSessionsType getType()
    {
        unchecked
        {
            return this.type;
        }
    }

    public virtual global::devmgr.versioned.symbol.ScsiNodeRef getInitiatorRef()
    {
        unchecked
        {
            return this.initiatorRef;
        }
    }

    public virtual void setInitiatorRef(global::devmgr.versioned.symbol.ScsiNodeRef snr)
    {
        unchecked
        {
            this.initiatorRef = snr;
        }
    }

    public virtual global::devmgr.versioned.symbol.ScsiNodeRef getTargetRef()
    {
        unchecked
        {
            return this.targetRef;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        // The frame position goes to setLength once the type and the chosen reference are written.
        int binding_length_pos = xdros.prepareLength();
        this.type.xdrEncode(xdros);
        {
            // Values other than 0, 1 and 2 match no case, so only the type is written.
            switch (this.type.getValue())
            {
            // Type 0 carries no reference, so the frame holds just the type.
            case 0:
                {
                    break;
                }

            case 2:
                {
                    this.initiatorRef.xdrEncode(xdros);
                    break;
                }

            case 1:
                {
                    this.targetRef.xdrEncode(xdros);
                    break;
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
        // End offset of the frame. For example, a length of 20 read at position 60 gives 80.
        int binding_length = xdris.getInt() + xdris.getPosition();
        this.type.xdrDecode(xdris);
        {
            // Mirrors the switch in xdrEncode. The reference not chosen keeps its current
            // contents.
            switch (this.type.getValue())
            {
            case 0:
                {
                    break;
                }

            case 2:
                {
                    this.initiatorRef.xdrDecode(xdris);
                    break;
                }

            case 1:
                {
                    this.targetRef.xdrDecode(xdris);
                    break;
                }
            }
        }
        // Skips whatever the frame holds beyond what was decoded. With end 80 and position 72, 8
        // bytes are skipped.
        xdris.skip(binding_length - xdris.getPosition());
    }

    private const long serialVersionUID = (long)1L;

    // .NET serialization goes through the ikvm helper. The explicit ISerializable method forwards
    // here, and the protected constructor below reads the data back.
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
    protected GetIscsiSessionsFilter(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
    {
        global::ikvm.@internal.Serialization.readObject(this, info);
    }
}
}
