/*
 * Holds one variable-length byte array and moves it to and from an XDR stream as a single opaque
 * value, with no length frame around it. The array is held by reference: setValue, getValue and
 * the copy constructor all pass the same array object along, so a change made through one holder
 * shows in the other. Both Java-style and .NET serialization go through the ikvm Serialization
 * helper's writeObject and readObject.
 */
#pragma warning disable 1591

namespace devmgr.versioned.symbol
{


[global::System.Serializable]
[global::IKVM.Attributes.SourceFileAttribute(null)]
[global::IKVM.Attributes.ImplementsAttribute(new string[] {
"devmgr.versioned.jrpc.XDRType",
"devmgr.versioned.symbol.SYMbolAPIConstants"})]
public class DebugInfoHandle : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
{
    public virtual void setValue(byte[] barr)
    {
        unchecked
        {
            this.value = barr;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public DebugInfoHandle()
    {
        unchecked
        {
        }
    }

    // Null until setValue, xdrDecode or the copy constructor assigns it.
    private byte[] value;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        // Written as variable-length opaque data, which xdrDecode reads back with the matching
        // getVariableOpaque; the two calls must stay paired or the stream falls out of step.
        xdros.putVariableOpaque(this.value);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
    "devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
    {
        this.value = xdris.getVariableOpaque();
    }

    private const long serialVersionUID = (long)1L;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public DebugInfoHandle(global::devmgr.versioned.symbol.DebugInfoHandle dih)
    {
        unchecked
        {
            // Copies the array reference, not its bytes, so both handles point at the same array
            // afterwards.
            this.value = dih.value;
        }
    }

    public virtual byte[] getValue()
    {
        unchecked
        {
            return this.value;
        }
    }

    // Entry point for .NET serialization. The explicit ISerializable method below forwards here,
    // so a subclass can override this one.
    [global::IKVM.Attributes.HideFromJavaAttribute]
    protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
    {
        global::ikvm.@internal.Serialization.writeObject(this, info);
    }



    void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
    {
        GetObjectData(info, context);
    }

    // Used by .NET deserialization to fill the fields from the SerializationInfo that
    // GetObjectData wrote.
    [global::IKVM.Attributes.HideFromJavaAttribute]
    protected DebugInfoHandle(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
    {
        global::ikvm.@internal.Serialization.readObject(this, info);
    }
}
}
