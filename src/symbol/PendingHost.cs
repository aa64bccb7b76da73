/*
 * Describes a host by label, type string and an array of initiator port ids, and carries it over
 * XDR as one length-prefixed record. xdrEncode writes the label, the type, a port count and each
 * port. xdrDecode reads the same fields in order while bytes remain, checks the count against the
 * bytes left, and skips any trailing surplus. hostLabel must be non-null for either call; the
 * default constructor creates one, and setHostLabel can replace it.
 */
namespace devmgr.versioned.symbol
{
  using System;

  [Serializable]
  public class PendingHost : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
  {
    public static implicit operator java.io.Serializable(PendingHost value)
    {
      return java.io.Serializable.Cast(value);
    }

    [IKVM.Attributes.HideFromJava]
    protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      ikvm.@internal.Serialization.writeObject(this, info);
    }

    void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      this.GetObjectData(info, context);
    }

    [IKVM.Attributes.HideFromJava]
    protected PendingHost(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
    {
      ikvm.@internal.Serialization.readObject(this, info);
    }

    private const long serialVersionUID = 1L;

    private devmgr.versioned.symbol.UserAssignedLabel hostLabel;

    private string hostType;

    private devmgr.versioned.symbol.SCSIInitiatorPortId[] hostPortId;

    public PendingHost()
      : base()
    {
      this.hostLabel = new devmgr.versioned.symbol.UserAssignedLabel();
    }

    [IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
    {
      int lengthPosition = xdros.prepareLength();
      hostLabel.xdrEncode(xdros);
      xdros.putString(hostType);
      // A null array is written as count 0, so it decodes as an empty array, not null; each
      // element must be non-null.
      int count = hostPortId == null ? 0 : hostPortId.Length;
      xdros.putInt(count);
      int i = 0;
      while (i < count)
      {
        hostPortId[i].xdrEncode(xdros);
        i++;
      }

      xdros.setLength(lengthPosition);
    }

    [IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
    {
      int end = xdris.getInt() + xdris.getPosition();
      if (xdris.getPosition() < end)
      {
        hostLabel.xdrDecode(xdris);
      }

      // Fields missing from a short record keep their current values; a record holding only the
      // label leaves hostType and hostPortId as they were.
      if (xdris.getPosition() < end)
      {
        hostType = xdris.getString();
      }

      if (xdris.getPosition() < end)
      {
        int count = xdris.getInt();
        // The count may not exceed the bytes left before end, which bounds the list's size: with
        // 40 bytes left, a count of 41 is rejected and 40 passes this check.
        if (count < 0 || count > end - xdris.getPosition())
        {
          throw new java.lang.IllegalArgumentException("Invalid hostPortId count: " + count);
        }

        System.Collections.Generic.List<devmgr.versioned.symbol.SCSIInitiatorPortId> ports = new System.Collections.Generic.List<devmgr.versioned.symbol.SCSIInitiatorPortId>();
        int i = 0;
        while (i < count)
        {
          devmgr.versioned.symbol.SCSIInitiatorPortId port = new devmgr.versioned.symbol.SCSIInitiatorPortId();
          port.xdrDecode(xdris);
          ports.Add(port);
          i++;
        }

        // The array is replaced only after every port decodes, and only when the count field is
        // present.
        hostPortId = ports.ToArray();
      }

      // Skips any bytes after the known fields so the stream ends up at end.
      xdris.skip(end - xdris.getPosition());
    }

    public PendingHost(devmgr.versioned.symbol.PendingHost ph)
      : base()
    {
      this.hostLabel = new devmgr.versioned.symbol.UserAssignedLabel();
      // This copies the label, but the port array is still shared, so changing its elements
      // through one host shows in the other.
      this.hostLabel = new devmgr.versioned.symbol.UserAssignedLabel(ph.hostLabel);
      this.hostType = ph.hostType;
      this.hostPortId = ph.hostPortId;
    }

    public virtual devmgr.versioned.symbol.UserAssignedLabel getHostLabel()
    {
      return hostLabel;
    }

    public virtual void setHostLabel(devmgr.versioned.symbol.UserAssignedLabel ual)
    {
      this.hostLabel = ual;
    }

    public virtual string getHostType()
    {
      return hostType;
    }

    public virtual void setHostType(string str)
    {
      this.@hostType = str;
    }

    public virtual devmgr.versioned.symbol.SCSIInitiatorPortId[] getHostPortId()
    {
      return hostPortId;
    }

    /// <summary>
    /// Stores the caller's array itself, not a copy; null is allowed and encodes as zero ports.
    /// </summary>
    public virtual void setHostPortId(devmgr.versioned.symbol.SCSIInitiatorPortId[] scsiipiarr)
    {
      this.@hostPortId = scsiipiarr;
    }
  }
}
