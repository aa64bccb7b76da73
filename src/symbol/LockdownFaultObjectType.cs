/*
 * Wraps an int code for the kind of object a lockdown fault refers to, with named codes 0 to 4,
 * and reads or writes it as a single XDR int with no length prefix. The copy constructor, the int
 * constructor and setValue store any int unchanged, and nothing checks it against the named codes.
 */
namespace devmgr.versioned.symbol
{
  using System;

  [Serializable]
  public class LockdownFaultObjectType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
  {
    public static implicit operator java.io.Serializable(LockdownFaultObjectType value)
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
    protected LockdownFaultObjectType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
    {
      ikvm.@internal.Serialization.readObject(this, info);
    }

    private const long serialVersionUID = 1L;

    /// <summary>
    /// A new instance's value is 0, so it starts out equal to this code.
    /// </summary>
    public const int LD_FAULT_OBJ_TYPE_UNKNOWN = 0;

    public const int LD_FAULT_OBJ_TYPE_CONTROLLER = 1;

    public const int LD_FAULT_OBJ_TYPE_HOSTBOARD = 2;

    public const int LD_FAULT_OBJ_TYPE_CACHE_DIMM = 3;

    public const int LD_FAULT_OBJ_TYPE_CONTROLLER_TRAY = 4;

    private int value;

    public LockdownFaultObjectType()
      : base()
    {
    }

    /// <summary>
    /// Writes exactly one int with no length prefix, so an enclosing record's length must cover it.
    /// </summary>
    [IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
    {
      xdros.putInt(this.value);
    }

    [IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
    {
      // Any int is accepted here, including codes outside 0 to 4.
      this.value = xdris.getInt();
    }

    /// <summary>
    /// Copies only the int, so the two objects change independently afterward; a null source
    /// throws.
    /// </summary>
    public LockdownFaultObjectType(devmgr.versioned.symbol.LockdownFaultObjectType lfot)
      : base()
    {
      this.value = lfot.value;
    }

    public LockdownFaultObjectType(int i)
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
