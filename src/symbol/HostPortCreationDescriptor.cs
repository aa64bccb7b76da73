/*
 * Groups a port name, a label, an integer type index, a host reference and a
 * HostPortChangeableProperties block, and frames them on an XDR stream. Both constructors create
 * every nested object, so xdrDecode can decode into each one in place and xdrEncode can call each
 * one directly. Encoding writes the five fields in a fixed order inside a back-filled length.
 * Decoding reads them in that same order, stops at the frame end and skips any unread bytes.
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
public class HostPortCreationDescriptor : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
{
  private global::devmgr.versioned.symbol.HostPortName hostPortName;
  private global::devmgr.versioned.symbol.UserAssignedLabel label;
  private global::devmgr.versioned.symbol.HostRef hostRef;
  private global::devmgr.versioned.symbol.HostPortChangeableProperties settings;
  // A plain int that is written and read as a single XDR integer. It is 0 until it is set or
  // decoded.
  private int hostPortTypeIndex;
  private const long serialVersionUID = 1L;
  [MethodImpl(MethodImplOptions.NoInlining)]
  public HostPortCreationDescriptor()
  {
    this.hostPortName = new global::devmgr.versioned.symbol.HostPortName();
    this.label = new global::devmgr.versioned.symbol.UserAssignedLabel();
    this.hostRef = new global::devmgr.versioned.symbol.HostRef();
    this.settings = new global::devmgr.versioned.symbol.HostPortChangeableProperties();
  }

  // Uses the nested types' copy constructors, so this object gets its own HostPortName,
  // UserAssignedLabel, HostRef and settings objects. HostPortName's byte array and the settings'
  // arrays are still shared with hpcd, because those constructors copy references.
  [MethodImpl(MethodImplOptions.NoInlining)]
  public HostPortCreationDescriptor(global::devmgr.versioned.symbol.HostPortCreationDescriptor hpcd)
  {
    this.hostPortName = new global::devmgr.versioned.symbol.HostPortName();
    this.label = new global::devmgr.versioned.symbol.UserAssignedLabel();
    this.hostRef = new global::devmgr.versioned.symbol.HostRef();
    this.settings = new global::devmgr.versioned.symbol.HostPortChangeableProperties();
    // These assignments replace the defaults made above with copies of the source object's nested
    // objects.
    this.hostPortName = new global::devmgr.versioned.symbol.HostPortName(hpcd.hostPortName);
    this.label = new global::devmgr.versioned.symbol.UserAssignedLabel(hpcd.label);
    this.hostPortTypeIndex = hpcd.hostPortTypeIndex;
    this.hostRef = new global::devmgr.versioned.symbol.HostRef(hpcd.hostRef);
    this.settings = new global::devmgr.versioned.symbol.HostPortChangeableProperties(hpcd.settings);
  }

  public virtual global::devmgr.versioned.symbol.HostPortName getHostPortName()
  {
    return hostPortName;
  }

  public virtual void setHostPortName(global::devmgr.versioned.symbol.HostPortName hpn)
  {
    this.hostPortName = hpn;
  }

  public virtual global::devmgr.versioned.symbol.UserAssignedLabel getLabel()
  {
    return label;
  }

  public virtual void setLabel(global::devmgr.versioned.symbol.UserAssignedLabel ual)
  {
    this.label = ual;
  }

  public virtual int getHostPortTypeIndex()
  {
    return hostPortTypeIndex;
  }

  public virtual void setHostPortTypeIndex(int i)
  {
    this.hostPortTypeIndex = i;
  }

  public virtual global::devmgr.versioned.symbol.HostRef getHostRef()
  {
    return hostRef;
  }

  public virtual void setHostRef(global::devmgr.versioned.symbol.HostRef hr)
  {
    this.hostRef = hr;
  }

  public virtual global::devmgr.versioned.symbol.HostPortChangeableProperties getSettings()
  {
    return settings;
  }

  public virtual void setSettings(global::devmgr.versioned.symbol.HostPortChangeableProperties hpcp)
  {
    this.settings = hpcp;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
  {
    // The wire order is name, label, type index, host ref, settings, which differs from the order
    // the fields are declared in. xdrDecode relies on exactly this sequence.
    int lengthPosition = xdros.prepareLength();
    hostPortName.xdrEncode(xdros);
    label.xdrEncode(xdros);
    xdros.putInt(this.hostPortTypeIndex);
    hostRef.xdrEncode(xdros);
    settings.xdrEncode(xdros);
    // Back-fills the slot reserved by prepareLength with the number of bytes written since.
    xdros.setLength(lengthPosition);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
  {
    // end is the offset just past this frame, computed from the length word and the position right
    // after it.
    int end = xdris.getInt() + xdris.getPosition();
    // Each field is decoded only while bytes remain. A frame that stops after the label, for
    // example, leaves hostPortTypeIndex, hostRef and settings at their current values.
    if (xdris.getPosition() < end)
    {
      hostPortName.xdrDecode(xdris);
    }

    if (xdris.getPosition() < end)
    {
      label.xdrDecode(xdris);
    }

    if (xdris.getPosition() < end)
    {
      hostPortTypeIndex = xdris.getInt();
    }

    if (xdris.getPosition() < end)
    {
      hostRef.xdrDecode(xdris);
    }

    if (xdris.getPosition() < end)
    {
      settings.xdrDecode(xdris);
    }

    // Discards the bytes past the last field read, keeping the stream aligned for the next object.
    xdris.skip(end - xdris.getPosition());
  }

  // These .NET serialization hooks delegate to ikvm's helper and do not touch the XDR format.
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
  protected HostPortCreationDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
  {
    global::ikvm.@internal.Serialization.readObject(this, info);
  }

}

}
