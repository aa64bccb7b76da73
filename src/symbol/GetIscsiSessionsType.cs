/*
 * Wraps a single int that GetIscsiSessionsFilter switches on, and writes it to and reads it from
 * XDR as a bare int with no length frame. The default constructor leaves the value at 0, which
 * equals GET_ISCSI_SESSIONS_ALL. The three constants name the values the filter's switch handles,
 * but nothing here restricts the value to them.
 */
#pragma warning disable 1591

namespace devmgr.versioned.symbol
{


[global::System.Serializable]
[global::IKVM.Attributes.SourceFileAttribute(null)]
[global::IKVM.Attributes.ImplementsAttribute(new string[] {
"devmgr.versioned.jrpc.XDRType",
"devmgr.versioned.symbol.SYMbolAPIConstants"})]
public class GetIscsiSessionsType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public GetIscsiSessionsType(int i)
    {
        unchecked
        {
            this.value = i;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public GetIscsiSessionsType()
    {
        unchecked
        {
        }
    }

    // Any int is accepted by the int constructor, setValue and xdrDecode.
    private int value;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        // A single int is the whole encoding, and xdrDecode reads it back with one getInt. Keeping
        // it to exactly one int keeps the enclosing filter's following fields aligned.
        xdros.putInt(this.value);
    }

    public virtual int getValue()
    {
        unchecked
        {
            return this.value;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
    {
        this.value = xdris.getInt();
    }

    private const long serialVersionUID = (long)1L;

    // Copies the int, so the two objects are independent afterwards.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public GetIscsiSessionsType(global::devmgr.versioned.symbol.GetIscsiSessionsType gist)
    {
        unchecked
        {
            this.value = gist.value;
        }
    }

    public virtual void setValue(int i)
    {
        unchecked
        {
            this.value = i;
        }
    }

    // With this value the filter sends no node reference.
    public const int GET_ISCSI_SESSIONS_ALL = (int)0;

    // With this value the filter sends its targetRef.
    public const int GET_ISCSI_SESSIONS_BY_TARGET = (int)1;

    // With this value the filter sends its initiatorRef.
    public const int GET_ISCSI_SESSIONS_BY_INITIATOR = (int)2;

    // .NET serialization goes through the ikvm helper; the explicit ISerializable method forwards
    // here so subclasses can override it.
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
    protected GetIscsiSessionsType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
    {
        global::ikvm.@internal.Serialization.readObject(this, info);
    }
}
}
