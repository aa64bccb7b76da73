/*
 * Wraps an int report kind and moves it to and from XDR as a bare int, with no length frame. Four
 * named values are defined, 0 through 3, but nothing here checks that a value is one of them. The
 * default constructor leaves the value at 0, which equals ISCSI_STATISTICS_RAW.
 */
#pragma warning disable 1591

namespace devmgr.versioned.symbol
{


[global::System.Serializable]
[global::IKVM.Attributes.SourceFileAttribute(null)]
[global::IKVM.Attributes.ImplementsAttribute(new string[] {
"devmgr.versioned.jrpc.XDRType",
"devmgr.versioned.symbol.SYMbolAPIConstants"})]
public class IscsiStatisticsReportType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IscsiStatisticsReportType(int i)
    {
        unchecked
        {
            this.value = i;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IscsiStatisticsReportType()
    {
        unchecked
        {
        }
    }

    // Set by the int constructor, setValue, the copy constructor or xdrDecode; any int is accepted
    // by each of them.
    private int value;

    private const long serialVersionUID = (long)1L;

    // Copies the int, so the two objects do not affect each other afterwards.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IscsiStatisticsReportType(global::devmgr.versioned.symbol.IscsiStatisticsReportType isrt)
    {
        unchecked
        {
            this.value = isrt.value;
        }
    }

    public virtual int getValue()
    {
        unchecked
        {
            return this.value;
        }
    }

    public virtual void setValue(int i)
    {
        unchecked
        {
            this.value = i;
        }
    }

    public const int ISCSI_STATISTICS_RAW = (int)0;

    public const int ISCSI_STATISTICS_REL = (int)1;

    // The two report kinds the support bundle asks for, numbered after the two above.
    public const int IS_STATISTICS_ISCSI = (int)2;

    public const int IS_STATISTICS_ISCSI_PORT = (int)3;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        // The int is the entire wire form. xdrDecode must read exactly one int back so that
        // whatever follows in the stream stays aligned.
        xdros.putInt(this.value);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
    {
        // There is no range check, so a value outside 0 to 3 is stored as read.
        this.value = xdris.getInt();
    }

    // .NET serialization goes through the ikvm helper; the explicit ISerializable method forwards
    // here so a subclass can override it.
    [global::IKVM.Attributes.HideFromJavaAttribute]
    protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
    {
        global::ikvm.@internal.Serialization.writeObject(this, info);
    }



    void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
    {
        GetObjectData(info, context);
    }

    // Restores the fields from the SerializationInfo written by GetObjectData.
    [global::IKVM.Attributes.HideFromJavaAttribute]
    protected IscsiStatisticsReportType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
    {
        global::ikvm.@internal.Serialization.readObject(this, info);
    }
}
}
