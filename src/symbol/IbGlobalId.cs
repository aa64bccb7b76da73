/*
 * Wraps a raw byte array that is exchanged on an XDR stream as exactly 16 bytes of fixed-length
 * opaque data, with no frame or count. SCSIInitiatorPortId uses it as one branch of its union.
 */
namespace devmgr.versioned.symbol {

using System;
using System.Runtime.CompilerServices;
using global::devmgr.versioned.jrpc;

[Serializable]
[global::IKVM.Attributes.SourceFile(null)]
[global::IKVM.Attributes.Implements(new string[] {
"devmgr.versioned.jrpc.XDRType",
"devmgr.versioned.symbol.SYMbolAPIConstants"})]
public class IbGlobalId : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
{
  // Null until setValue or xdrDecode assigns it.
  private byte[] value;
  private const long serialVersionUID = 1L;
  [MethodImpl(MethodImplOptions.NoInlining)]
  public IbGlobalId()
  {
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
  {
    // Emits 16 bytes with no count, so both sides rely on the agreed size. This matches the 16
    // bytes read back in xdrDecode.
    xdros.putFixedOpaque(this.value, 16);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
  {
    // Assigns the array returned for 16 bytes of fixed opaque data, replacing any earlier value.
    value = xdris.getFixedOpaque(16);
  }

  // Copies only the array reference, so both objects see the same bytes.
  [MethodImpl(MethodImplOptions.NoInlining)]
  public IbGlobalId(global::devmgr.versioned.symbol.IbGlobalId igi)
  {
    this.value = igi.value;
  }

  public virtual byte[] getValue()
  {
    return value;
  }

  public virtual void setValue(byte[] barr)
  {
    this.value = barr;
  }

  // These .NET serialization hooks delegate to ikvm's helper and are independent of the XDR
  // methods.
  [global::IKVM.Attributes.HideFromJava]
  protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
  {
    global::ikvm.@internal.Serialization.writeObject(this, info);
  }

  void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
  {
    GetObjectData(p0, p1);
  }

  [global::IKVM.Attributes.HideFromJava]
  protected IbGlobalId(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
  {
    global::ikvm.@internal.Serialization.readObject(this, info);
  }

}

}
