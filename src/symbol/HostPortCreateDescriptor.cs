/*
 * Wraps one HostPortMutableProperties object and frames it on an XDR stream. xdrEncode reserves a
 * length slot, writes the wrapped settings and back-fills the length. xdrDecode reads the length,
 * decodes the settings in place only if the frame has bytes, and skips anything left over.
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
public class HostPortCreateDescriptor : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
{
  // Both constructors fill this field, because xdrDecode decodes into the existing object rather
  // than making a new one. A caller of setSettings has to pass a non-null object for encoding and
  // decoding to work.
  private global::devmgr.versioned.symbol.HostPortMutableProperties settings;
  private const long serialVersionUID = 1L;
  [MethodImpl(MethodImplOptions.NoInlining)]
  public HostPortCreateDescriptor()
  {
    this.settings = new HostPortMutableProperties();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public HostPortCreateDescriptor(global::devmgr.versioned.symbol.HostPortCreateDescriptor hpcd)
  {
    this.settings = new HostPortMutableProperties();
    // Replaces the fresh object made on the line above with a copy of the source's settings
    // object.
    this.settings = new HostPortMutableProperties(hpcd.settings);
  }

  public virtual global::devmgr.versioned.symbol.HostPortMutableProperties getSettings()
  {
    return settings;
  }

  public virtual void setSettings(global::devmgr.versioned.symbol.HostPortMutableProperties hpmp)
  {
    this.settings = hpmp;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
  {
    // The settings object writes its own inner length frame, so the stream holds two nested
    // frames, with this one enclosing that one.
    int lengthPosition = xdros.prepareLength();
    settings.xdrEncode(xdros);
    xdros.setLength(lengthPosition);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
  {
    // end is the offset just past this frame. A frame of length 0 leaves the settings untouched.
    int end = xdris.getInt() + xdris.getPosition();
    if (xdris.getPosition() < end)
    {
      settings.xdrDecode(xdris);
    }

    // Skips any trailing bytes so they do not shift the read position for whatever follows in the
    // stream.
    xdris.skip(end - xdris.getPosition());
  }

  // Hands .NET serialization to ikvm's helper. This is unrelated to the XDR wire format.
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
  protected HostPortCreateDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
  {
    global::ikvm.@internal.Serialization.readObject(this, info);
  }

}

}
