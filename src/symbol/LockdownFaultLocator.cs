/*
 * Holds a lockdown fault's object type and object number, and moves them to and from an XDR stream
 * as one length-prefixed record. xdrEncode writes the nested type code and then the number inside
 * a length slot. xdrDecode reads that length, fills fields only while bytes remain and skips any
 * surplus, so shorter or longer records still decode. The type object must be non-null for either
 * call, and the constructors supply one.
 */
namespace devmgr.versioned.symbol
{
  using System;

  [Serializable]
  public class LockdownFaultLocator : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
  {
    public static implicit operator java.io.Serializable(LockdownFaultLocator value)
    {
      return java.io.Serializable.Cast(value);
    }

    /// <summary>
    /// ISerializable's explicit method forwards here so subclasses can change what is written;
    /// ikvm's helper writes the fields.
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
    protected LockdownFaultLocator(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
    {
      ikvm.@internal.Serialization.readObject(this, info);
    }

    private const long serialVersionUID = 1L;

    private devmgr.versioned.symbol.LockdownFaultObjectType objectType;

    private int objectNumber;

    public LockdownFaultLocator()
      : base()
    {
      this.objectType = new devmgr.versioned.symbol.LockdownFaultObjectType();
    }

    public LockdownFaultLocator(devmgr.versioned.symbol.LockdownFaultLocator lfl)
      : base()
    {
      this.objectType = new devmgr.versioned.symbol.LockdownFaultObjectType();
      // This copies the source's type object rather than sharing it; the object made on the
      // line above is discarded.
      this.objectType = new devmgr.versioned.symbol.LockdownFaultObjectType(lfl.objectType);
      this.objectNumber = lfl.objectNumber;
    }

    public virtual devmgr.versioned.symbol.LockdownFaultObjectType getObjectType()
    {
      return objectType;
    }

    public virtual void setObjectType(devmgr.versioned.symbol.LockdownFaultObjectType lfot)
    {
      this.objectType = lfot;
    }

    public virtual int getObjectNumber()
    {
      return objectNumber;
    }

    public virtual void setObjectNumber(int i)
    {
      this.objectNumber = i;
    }

    [IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
    {
      // prepareLength reserves the length prefix and returns its place; setLength fills it once
      // the body is written, and xdrDecode uses that prefix to find the record's end.
      int lengthPosition = xdros.prepareLength();
      objectType.xdrEncode(xdros);
      xdros.putInt(objectNumber);
      xdros.setLength(lengthPosition);
    }

    [IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
    {
      // getInt runs first, so end is the length plus the position just after the prefix: a prefix
      // of 8 read ending at position 4 gives end 12, room for a 4-byte type code and a 4-byte
      // number.
      int end = xdris.getInt() + xdris.getPosition();
      if (xdris.getPosition() < end)
      {
        objectType.xdrDecode(xdris);
      }

      // If the record stops after the type code, objectNumber keeps its current value, which is 0
      // on a fresh instance.
      if (xdris.getPosition() < end)
      {
        this.objectNumber = xdris.getInt();
      }

      xdris.skip(end - xdris.getPosition());
    }
  }
}
