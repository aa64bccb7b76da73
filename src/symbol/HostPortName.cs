/*
 * Wraps a raw byte array that is exchanged on an XDR stream as exactly 8 bytes of fixed-length
 * opaque data, with no length frame or count around it.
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
public class HostPortName : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
{
  // Null until setValue or xdrDecode supplies it.
  private byte[] value;
  private const long serialVersionUID = 1L;
  [MethodImpl(MethodImplOptions.NoInlining)]
  public HostPortName()
  {
  }
  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
  {
    // Writes 8 bytes with no count in front, so the reader must already know the size. xdrDecode
    // reads exactly 8 back.
    xdros.putFixedOpaque(this.value, 8);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
  {
    // Replaces value with the array returned for 8 bytes of fixed opaque data, whatever value held
    // before.
    value = xdris.getFixedOpaque(8);
  }

  // Shares hpn's byte array rather than copying it, so writes into that array show up in both
  // objects.
  [MethodImpl(MethodImplOptions.NoInlining)]
  public HostPortName(global::devmgr.versioned.symbol.HostPortName hpn)
  {
    this.value = hpn.value;
  }

  public virtual byte[] getValue()
  {
    return value;
  }

  public virtual void setValue(byte[] barr)
  {
    this.value = barr;
  }

  // These .NET serialization hooks delegate to ikvm's helper rather than to the XDR methods.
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
  protected HostPortName(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
  {
    global::ikvm.@internal.Serialization.readObject(this, info);
  }

}

}
