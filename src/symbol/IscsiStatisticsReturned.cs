/*
 * Carries a reply of a ReturnCode plus a counted array of IscsiStatisticalData, converted to and
 * from a length-framed XDR record; the array is included only when the code's value is 1. The
 * array is written as an int count followed by each element's encoding. On decode the count is
 * checked against the bytes remaining in the frame before allocation, and each element is created
 * then decoded. The array stays null until it is set or decoded, while the return code exists from
 * construction so xdrDecode can fill it in place.
 */
#pragma warning disable 1591

namespace devmgr.versioned.symbol
{


[global::System.Serializable]
[global::IKVM.Attributes.SourceFileAttribute(null)]
[global::IKVM.Attributes.ImplementsAttribute(new string[] {
"devmgr.versioned.jrpc.XDRType",
"devmgr.versioned.symbol.SYMbolAPIConstants"})]
public class IscsiStatisticsReturned : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.ReturnCodeType
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IscsiStatisticsReturned()
    {
        this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
        unchecked
        {
        }
    }

    private global::devmgr.versioned.symbol.ReturnCode returnCode;

    // Null until setIscsiStatistics, the copy constructor or a decode with value 1 assigns it.
    private global::devmgr.versioned.symbol.IscsiStatisticalData[] iscsiStatistics;

    private const long serialVersionUID = (long)1L;

    // The return code object is copied; the statistics array is shared.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IscsiStatisticsReturned(global::devmgr.versioned.symbol.IscsiStatisticsReturned isr)
    {
        this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
        unchecked
        {
            this.returnCode = new global::devmgr.versioned.symbol.ReturnCode(isr.returnCode);
            this.iscsiStatistics = isr.iscsiStatistics;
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

    public virtual global::devmgr.versioned.symbol.IscsiStatisticalData[] getIscsiStatistics()
    {
        unchecked
        {
            return this.iscsiStatistics;
        }
    }

    // Keeps the caller's array itself rather than a copy.
    public virtual void setIscsiStatistics(global::devmgr.versioned.symbol.IscsiStatisticalData[] isdarr)
    {
        unchecked
        {
            this.iscsiStatistics = isdarr;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        // The frame position is passed to setLength only after the whole body is written, so the
        // length covers it all.
        int binding_length_pos = xdros.prepareLength();
        this.returnCode.xdrEncode(xdros);
        if (this.returnCode.getValue() == (int)1)
        {
            // A null array goes out as count 0, which the decoder turns into an empty array, not
            // null.
            int binding_length_iscsiStatistics = this.iscsiStatistics != null ? this.iscsiStatistics.Length : (int)0;
            xdros.putInt(binding_length_iscsiStatistics);
            {
                for (int __i79 = (int)0; __i79 < binding_length_iscsiStatistics; __i79++)
                {
                    this.iscsiStatistics[__i79].xdrEncode(xdros);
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
        // End offset of the frame. For example, a length of 64 read at position 12 gives 76.
        int binding_length = xdris.getInt() + xdris.getPosition();
        this.returnCode.xdrDecode(xdris);
        // For other values, iscsiStatistics keeps its previous contents.
        if (this.returnCode.getValue() == (int)1)
        {
            int binding_length_iscsiStatistics = xdris.getInt();
            // Rejects negative counts and any count larger than the bytes left in the frame. With
            // end 76 and position 24, 52 bytes remain, so a count of 60 throws.
            if (binding_length_iscsiStatistics < 0 || binding_length_iscsiStatistics > binding_length - xdris.getPosition())
            {
                throw new global::java.lang.IllegalArgumentException("invalid iscsiStatistics array length");
            }
            // Replaces any array held before.
            this.iscsiStatistics = new global::devmgr.versioned.symbol.IscsiStatisticalData[binding_length_iscsiStatistics];
            {
                for (int __i80 = (int)0; __i80 < binding_length_iscsiStatistics; __i80++)
                {
                    // Each entry is created and then decoded in stream order.
                    this.iscsiStatistics[__i80] = new global::devmgr.versioned.symbol.IscsiStatisticalData();
                    this.iscsiStatistics[__i80].xdrDecode(xdris);
                }
            }
        }
        // Passes over frame bytes that decoding did not read, leaving the stream at the frame's
        // end.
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
    protected IscsiStatisticsReturned(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
    {
        global::ikvm.@internal.Serialization.readObject(this, info);
    }
}
}
