/*
 * Encodes a discriminated union in which an IOInterfaceType value selects which port-name form is
 * sent: an 8-byte raw array, an IbGlobalId, an IscsiInitiatorPortId or a SasAddress. xdrEncode
 * writes a length slot, the discriminant and then only the matching member, and back-fills the
 * length. xdrDecode reads the frame end, the discriminant and the matching member, then skips to
 * the frame end. Members the discriminant does not select are kept in the object but are neither
 * written nor read.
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
public class SCSIInitiatorPortId : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
{
  // The discriminant for the union. Its getValue() result drives both switches, so it is written
  // and read before any member.
  private global::devmgr.versioned.symbol.IOInterfaceType ioInterfaceType;
  private global::devmgr.versioned.symbol.IbGlobalId ibPortName;
  private global::devmgr.versioned.symbol.IscsiInitiatorPortId iscsiPortName;
  private global::devmgr.versioned.symbol.SasAddress sasPortName;
  // Raw bytes used only when the discriminant is 2. Unlike the other members, the default
  // constructor does not create it, so it stays null until it is set or decoded.
  private byte[] portName;
  private const long serialVersionUID = 1L;
  [MethodImpl(MethodImplOptions.NoInlining)]
  public SCSIInitiatorPortId()
  {
    // The object members are created up front so xdrDecode can decode whichever branch the
    // discriminant picks in place.
    this.ioInterfaceType = new global::devmgr.versioned.symbol.IOInterfaceType();
    this.ibPortName = new global::devmgr.versioned.symbol.IbGlobalId();
    this.iscsiPortName = new global::devmgr.versioned.symbol.IscsiInitiatorPortId();
    this.sasPortName = new global::devmgr.versioned.symbol.SasAddress();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
  {
    int lengthPosition = xdros.prepareLength();
    ioInterfaceType.xdrEncode(xdros);
    // Cases 2, 6, 5 and 4 each write one member, while case 1 and any unlisted value write nothing
    // after the discriminant. For example, value 6 writes the discriminant followed by
    // ibPortName's 16 bytes.
    switch (this.ioInterfaceType.getValue())
    {
      case 2:
      {
        xdros.putFixedOpaque(portName, 8);
        break;
      }

      case 6:
      {
        ibPortName.xdrEncode(xdros);
        break;
      }

      case 5:
      {
        iscsiPortName.xdrEncode(xdros);
        break;
      }

      case 4:
      {
        sasPortName.xdrEncode(xdros);
        break;
      }

      case 1:
      {
        break;
      }
    }

    // Back-fills the reserved length with the bytes written for the discriminant and the chosen
    // member.
    xdros.setLength(lengthPosition);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
  {
    // Unlike the other framed types, this reads the discriminant without first checking the
    // position against end.
    int end = xdris.getInt() + xdris.getPosition();
    ioInterfaceType.xdrDecode(xdris);
    // Must mirror the encoder's mapping exactly. A discriminant not listed here reads no member,
    // and the skip below then passes over whatever payload the frame carried.
    switch (this.ioInterfaceType.getValue())
    {
      case 2:
      {
        portName = xdris.getFixedOpaque(8);
        break;
      }

      case 6:
      {
        ibPortName.xdrDecode(xdris);
        break;
      }

      case 5:
      {
        iscsiPortName.xdrDecode(xdris);
        break;
      }

      case 4:
      {
        sasPortName.xdrDecode(xdris);
        break;
      }

      case 1:
      {
        break;
      }
    }

    // Moves to the frame end, so bytes from a member this code does not decode are discarded
    // rather than misread.
    xdris.skip(end - xdris.getPosition());
  }

  // Every member is copied regardless of which one the discriminant selects, so inactive branches
  // are carried over as well.
  [MethodImpl(MethodImplOptions.NoInlining)]
  public SCSIInitiatorPortId(global::devmgr.versioned.symbol.SCSIInitiatorPortId scsiipi)
  {
    this.ioInterfaceType = new global::devmgr.versioned.symbol.IOInterfaceType();
    this.ibPortName = new global::devmgr.versioned.symbol.IbGlobalId();
    this.iscsiPortName = new global::devmgr.versioned.symbol.IscsiInitiatorPortId();
    this.sasPortName = new global::devmgr.versioned.symbol.SasAddress();
    // These assignments replace the fresh objects made just above with copies of the source's
    // members; only the portName array is shared with the source object.
    this.ioInterfaceType = new global::devmgr.versioned.symbol.IOInterfaceType(scsiipi.ioInterfaceType);
    this.portName = scsiipi.portName;
    this.ibPortName = new global::devmgr.versioned.symbol.IbGlobalId(scsiipi.ibPortName);
    this.iscsiPortName = new global::devmgr.versioned.symbol.IscsiInitiatorPortId(scsiipi.iscsiPortName);
    this.sasPortName = new global::devmgr.versioned.symbol.SasAddress(scsiipi.sasPortName);
  }

  // Whenever the discriminant is set, the member it selects should be set too, because xdrEncode
  // sends whatever that member currently holds.
  public virtual global::devmgr.versioned.symbol.IOInterfaceType getIoInterfaceType()
  {
    return ioInterfaceType;
  }

  public virtual void setIoInterfaceType(global::devmgr.versioned.symbol.IOInterfaceType ioit)
  {
    this.ioInterfaceType = ioit;
  }

  public virtual byte[] getPortName()
  {
    return portName;
  }

  public virtual void setPortName(byte[] barr)
  {
    this.portName = barr;
  }

  public virtual global::devmgr.versioned.symbol.IbGlobalId getIbPortName()
  {
    return ibPortName;
  }

  public virtual void setIbPortName(global::devmgr.versioned.symbol.IbGlobalId igi)
  {
    this.ibPortName = igi;
  }

  public virtual global::devmgr.versioned.symbol.IscsiInitiatorPortId getIscsiPortName()
  {
    return iscsiPortName;
  }

  public virtual void setIscsiPortName(global::devmgr.versioned.symbol.IscsiInitiatorPortId iipi)
  {
    this.iscsiPortName = iipi;
  }

  public virtual global::devmgr.versioned.symbol.SasAddress getSasPortName()
  {
    return sasPortName;
  }

  public virtual void setSasPortName(global::devmgr.versioned.symbol.SasAddress sa)
  {
    this.sasPortName = sa;
  }

  // These .NET serialization hooks delegate to ikvm's helper and are independent of the XDR union
  // encoding.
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
  protected SCSIInitiatorPortId(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
  {
    global::ikvm.@internal.Serialization.readObject(this, info);
  }

}

}
