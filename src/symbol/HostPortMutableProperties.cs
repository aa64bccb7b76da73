/*
 * Holds three optional lists (user-assigned labels, host references and SCSI initiator port ids)
 * and moves them to and from a length-framed XDR stream. xdrEncode writes a length slot, then each
 * list as a count and its elements, and back-fills the slot. xdrDecode takes the frame end from
 * that length, reads each list only while bytes remain, and skips any surplus. getArrayLength
 * checks every count against the bytes still in the frame before an array is allocated.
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
public class HostPortMutableProperties : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
{
  // The arrays start null. A null array is encoded as count 0 and comes back from xdrDecode as an
  // empty array.
  private global::devmgr.versioned.symbol.UserAssignedLabel[] label;
  private global::devmgr.versioned.symbol.HostRef[] hostRef;
  private global::devmgr.versioned.symbol.SCSIInitiatorPortId[] portId;
  private const long serialVersionUID = 1L;
  [MethodImpl(MethodImplOptions.NoInlining)]
  public HostPortMutableProperties()
  {
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
  {
    int lengthPosition = xdros.prepareLength();
    // The three lists are written in the order label, hostRef, portId, and xdrDecode reads them
    // back in that order.
    int l = label != null ? label.Length : 0;
    xdros.putInt(l);
    {
      int i = 0;
      while (i < l)
      {
        label[i].xdrEncode(xdros);
        i++;
      }
    }

    l = hostRef != null ? hostRef.Length : 0;
    xdros.putInt(l);
    {
      int i = 0;
      while (i < l)
      {
        hostRef[i].xdrEncode(xdros);
        i++;
      }
    }

    l = portId != null ? portId.Length : 0;
    xdros.putInt(l);
    {
      int i = 0;
      while (i < l)
      {
        portId[i].xdrEncode(xdros);
        i++;
      }
    }

    // Must stay last, because it fills the slot from prepareLength with the byte count of
    // everything written above.
    xdros.setLength(lengthPosition);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
  {
    // Reading the length before taking the position makes end the offset just past this frame. A
    // length of 20 read at offset 8 leaves the position at 12 and gives end 32.
    int end = xdris.getInt() + xdris.getPosition();
    // If the frame ends early, the later lists stay as they were, which is null for a fresh
    // object.
    if (xdris.getPosition() < end)
    {
      int l = getArrayLength(xdris, end);
      label = new UserAssignedLabel[l];
      {
        int i = 0;
        while (i < l)
        {
          label[i] = new UserAssignedLabel();
          label[i].xdrDecode(xdris);
          i++;
        }
      }
    }

    if (xdris.getPosition() < end)
    {
      int l = getArrayLength(xdris, end);
      hostRef = new HostRef[l];
      {
        int i = 0;
        while (i < l)
        {
          hostRef[i] = new HostRef();
          hostRef[i].xdrDecode(xdris);
          i++;
        }
      }
    }

    if (xdris.getPosition() < end)
    {
      int l = getArrayLength(xdris, end);
      portId = new SCSIInitiatorPortId[l];
      {
        int i = 0;
        while (i < l)
        {
          portId[i] = new SCSIInitiatorPortId();
          portId[i].xdrDecode(xdris);
          i++;
        }
      }
    }

    // Skips unread trailing bytes so the next object starts at the correct offset.
    xdris.skip(end - xdris.getPosition());
  }

  private static int getArrayLength(global::devmgr.versioned.jrpc.XDRInputStream xdris, int end)
  {
    int l = xdris.getInt();
    // A count below zero or above the bytes left in the frame throws IllegalArgumentException.
    // With 6 bytes left, a count of 7 fails before any array is made.
    if (l < 0 || l > end - xdris.getPosition())
    {
      throw new global::java.lang.IllegalArgumentException("Invalid array length: " + l);
    }
    return l;
  }

  // Copies array references only, so this object and hpmp share the same arrays and the same
  // elements.
  [MethodImpl(MethodImplOptions.NoInlining)]
  public HostPortMutableProperties(global::devmgr.versioned.symbol.HostPortMutableProperties hpmp)
  {
    this.label = hpmp.label;
    this.hostRef = hpmp.hostRef;
    this.portId = hpmp.portId;
  }

  public virtual global::devmgr.versioned.symbol.UserAssignedLabel[] getLabel()
  {
    return label;
  }

  public virtual void setLabel(global::devmgr.versioned.symbol.UserAssignedLabel[] ualarr)
  {
    this.label = ualarr;
  }

  public virtual global::devmgr.versioned.symbol.HostRef[] getHostRef()
  {
    return hostRef;
  }

  public virtual void setHostRef(global::devmgr.versioned.symbol.HostRef[] hrarr)
  {
    this.hostRef = hrarr;
  }

  public virtual global::devmgr.versioned.symbol.SCSIInitiatorPortId[] getPortId()
  {
    return portId;
  }

  public virtual void setPortId(global::devmgr.versioned.symbol.SCSIInitiatorPortId[] scsiipiarr)
  {
    this.portId = scsiipiarr;
  }

  // Hands .NET serialization to ikvm's helper, separately from the XDR encoding.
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
  protected HostPortMutableProperties(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
  {
    global::ikvm.@internal.Serialization.readObject(this, info);
  }

}

}
