/*
 * Wraps one int group code, with named codes 0 to 2, and encodes it as a bare XDR int. The
 * constructors, setValue and xdrDecode store any int unchanged, so values outside the named codes
 * pass through.
 */
namespace devmgr.versioned.symbol
{
  using System;

  [Serializable]
  public class MCR_GROUP_ID : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
  {
    public static implicit operator java.io.Serializable(MCR_GROUP_ID value)
    {
      return java.io.Serializable.Cast(value);
    }

    /// <summary>
    /// ISerializable's explicit method forwards to this virtual one, which writes fields with
    /// ikvm's helper; the protected constructor below reads them back.
    /// </summary>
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
    protected MCR_GROUP_ID(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
    {
      ikvm.@internal.Serialization.readObject(this, info);
    }

    private const long serialVersionUID = 1L;

    /// <summary>
    /// The default constructor leaves value at 0, which equals this code.
    /// </summary>
    public const int APOLLO = 0;

    public const int AGGREGATION = 1;

    public const int SMIS = 2;

    private int value;

    public MCR_GROUP_ID()
      : base()
    {
    }

    /// <summary>
    /// Copies the int from the source; a null source throws rather than yielding a default.
    /// </summary>
    public MCR_GROUP_ID(devmgr.versioned.symbol.MCR_GROUP_ID mcrgroupid)
      : base()
    {
      this.value = mcrgroupid.value;
    }

    public MCR_GROUP_ID(int i)
      : base()
    {
      this.value = i;
    }

    public virtual int getValue()
    {
      return value;
    }

    public virtual void setValue(int i)
    {
      this.value = i;
    }

    [IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
    {
      // Writes the value as a bare 4-byte int, so decode must read it at the same position with
      // nothing in between.
      xdros.putInt(this.value);
    }

    [IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
    {
      this.value = xdris.getInt();
    }
  }
}
