/*
 * Wraps one int code, with named codes 1 to 3 for name-only, ports-only and name-and-ports
 * matching, and encodes it as a bare XDR int. Nothing in the class checks that the value is one of
 * the named codes.
 */
namespace devmgr.versioned.symbol
{
  using System;

  [Serializable]
  public class PendingHostMatchType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
  {
    /// <summary>
    /// Lets an instance be used wherever java.io.Serializable is expected.
    /// </summary>
    public static implicit operator java.io.Serializable(PendingHostMatchType value)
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
    protected PendingHostMatchType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
    {
      ikvm.@internal.Serialization.readObject(this, info);
    }

    private const long serialVersionUID = 1L;

    public const int PENDING_HOST_MATCH_NAME_ONLY = 1;

    public const int PENDING_HOST_MATCH_PORTS_ONLY = 2;

    public const int PENDING_HOST_MATCH_NAME_AND_PORTS = 3;

    /// <summary>
    /// The default constructor leaves this at 0, which matches none of the named codes, so callers
    /// must set it or use the int constructor.
    /// </summary>
    private int value;

    public PendingHostMatchType()
      : base()
    {
    }

    [IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
    {
      xdros.putInt(this.value);
    }

    [IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
    {
      // Takes whatever int the stream holds, such as 0 or 4, without a range check.
      this.value = xdris.getInt();
    }

    public PendingHostMatchType(devmgr.versioned.symbol.PendingHostMatchType phmt)
      : base()
    {
      // Copies the int only; a null source throws.
      this.value = phmt.value;
    }

    public PendingHostMatchType(int i)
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
  }
}
