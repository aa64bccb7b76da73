/*
 * Holds three optional lists (host port names, user-assigned labels and host references) and moves
 * them to and from a length-framed XDR stream. xdrEncode reserves a length slot, writes each list
 * as a count followed by its elements, and then back-fills the slot. xdrDecode reads that length
 * to find where the frame ends, decodes each list only while bytes remain, and skips whatever is
 * left. getArrayLength checks each count against the remaining frame before an array is allocated.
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
public class HostPortChangeableProperties : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
{
  // These arrays stay null until they are set or decoded. xdrEncode writes a null array as a count
  // of zero, and xdrDecode turns that back into an empty array rather than null.
  private global::devmgr.versioned.symbol.HostPortName[] hostPortName;
  private global::devmgr.versioned.symbol.UserAssignedLabel[] label;
  private global::devmgr.versioned.symbol.HostRef[] hostRef;
  private const long serialVersionUID = 1L;
  [MethodImpl(MethodImplOptions.NoInlining)]
  public HostPortChangeableProperties()
  {
  }

  // This is a shallow copy: the three arrays are shared with hpcp, so a change to an element
  // through either object is seen by both.
  [MethodImpl(MethodImplOptions.NoInlining)]
  public HostPortChangeableProperties(global::devmgr.versioned.symbol.HostPortChangeableProperties hpcp)
  {
    this.hostPortName = hpcp.hostPortName;
    this.label = hpcp.label;
    this.hostRef = hpcp.hostRef;
  }

  public virtual global::devmgr.versioned.symbol.HostPortName[] getHostPortName()
  {
    return hostPortName;
  }

  public virtual void setHostPortName(global::devmgr.versioned.symbol.HostPortName[] hpnarr)
  {
    this.hostPortName = hpnarr;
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

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
  {
    // Reserves room for the frame length and remembers where that room is. setLength at the end
    // fills it in once the body size is known, so it must stay the last call.
    int lengthPosition = xdros.prepareLength();
    int l = hostPortName != null ? hostPortName.Length : 0;
    xdros.putInt(l);
    {
      int i = 0;
      while (i < l)
      {
        hostPortName[i].xdrEncode(xdros);
        i++;
      }
    }

    // The lists go out in a fixed order (names, labels, host refs), and xdrDecode must read them
    // back in that same order.
    l = label != null ? label.Length : 0;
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

    xdros.setLength(lengthPosition);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [global::IKVM.Attributes.Throws(new string[] {
  "devmgr.versioned.jrpc.RPCError"})]
  public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
  {
    // The length word is read first and the position is taken after it, so end is the offset just
    // past this frame. For example, a length of 12 read at offset 0 leaves the position at 4 and
    // gives end 16.
    int end = xdris.getInt() + xdris.getPosition();
    // If the frame stops before a list, that field keeps whatever value it already had, which is
    // null for a fresh object.
    if (xdris.getPosition() < end)
    {
      int l = getArrayLength(xdris, end);
      hostPortName = new HostPortName[l];
      {
        int i = 0;
        while (i < l)
        {
          hostPortName[i] = new HostPortName();
          hostPortName[i].xdrDecode(xdris);
          i++;
        }
      }
    }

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

    // Jumps to the end of the frame and discards any bytes after the last list read, so the next
    // object in the stream starts at the right place.
    xdris.skip(end - xdris.getPosition());
  }

  private static int getArrayLength(global::devmgr.versioned.jrpc.XDRInputStream xdris, int end)
  {
    int l = xdris.getInt();
    // Rejects a negative count or one larger than the bytes left in the frame. With end 16 and
    // position 8 after the count, a count of 8 is accepted and 9 throws IllegalArgumentException
    // before any array is allocated.
    if (l < 0 || l > end - xdris.getPosition())
    {
      throw new global::java.lang.IllegalArgumentException("Invalid array length: " + l);
    }
    return l;
  }

  // These .NET serialization hooks hand the whole object to ikvm's Serialization helper and are
  // separate from the XDR encoding.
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
  protected HostPortChangeableProperties(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
  {
    global::ikvm.@internal.Serialization.readObject(this, info);
  }

}

}
