/*
 * Holds a controller reference, a base time, an array of opcode counters and three long totals,
 * and turns them into and out of a length-prefixed XDR record. xdrEncode reserves a length slot,
 * writes the fields in a fixed order, then fills in the length. xdrDecode reads the fields back in
 * that same order, but only while the stream is still inside the record, and skips whatever is
 * left. Changing the field order in one method without the other breaks decoding. .NET
 * serialization is delegated to IKVM's helpers.
 */
namespace devmgr.versioned.symbol
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;
  using IKVM.Attributes;
  
  [Implements(new string[] {
                             "devmgr.versioned.jrpc.XDRType", 
                             "devmgr.versioned.symbol.SYMbolAPIConstants"
                           })]
  [Serializable()]
  [SourceFile(null)]
  public class IoCounterGroup : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
  {
    virtual public ControllerRef getControllerRef()
    {
      return controllerRef;
    }

    virtual public void  setControllerRef(ControllerRef cr)
    {
      controllerRef = cr;
      return ;
    }

    virtual public long getBaseTime()
    {
      return baseTime;
    }

    virtual public void  setBaseTime(long l)
    {
      baseTime = l;
      return ;
    }

    virtual public OpcodeCounter[] getOpcodeCounters()
    {
      return opcodeCounters;
    }

    virtual public void  setOpcodeCounters(OpcodeCounter[] ocarr)
    {
      opcodeCounters = ocarr;
      return ;
    }

    virtual public long getBytesIn()
    {
      return bytesIn;
    }

    virtual public void  setBytesIn(long l)
    {
      bytesIn = l;
      return ;
    }

    virtual public long getBytesOut()
    {
      return bytesOut;
    }

    virtual public void  setBytesOut(long l)
    {
      bytesOut = l;
      return ;
    }

    virtual public long getIdleTime()
    {
      return idleTime;
    }

    virtual public void  setIdleTime(long l)
    {
      idleTime = l;
      return ;
    }

    
    // The public constructors create a ControllerRef, so encoding can call it without a null check
    // unless setControllerRef is given null.
    private ControllerRef controllerRef;
    
    private long baseTime;
    
    // May be null; a null array encodes as a zero count and decodes back as an empty array, not
    // null.
    private OpcodeCounter[] opcodeCounters;
    
    private long bytesIn;
    
    private long bytesOut;
    
    private long idleTime;
    
    private const long serialVersionUID = 1;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IoCounterGroup() : base()
    {
      {
        controllerRef = new ControllerRef();
      }
    }

    /// <exception cref="devmgr.versioned.jrpc.RPCError">devmgr.versioned.jrpc.RPCError</exception>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
    {
      // The returned position is passed to setLength at the end, so setLength must come after
      // every field has been written.
      int lengthIndicatorPosition = xdros.prepareLength();
      controllerRef.xdrEncode(xdros);
      xdros.putLong(baseTime);
      // Null and empty arrays produce the same wire form: a count of 0 followed by no elements.
      int opcountercount = opcodeCounters != null?opcodeCounters.Length:0;
      xdros.putInt(opcountercount);
      for (int i = 0; i < opcountercount; i++)
      {
        opcodeCounters[i].xdrEncode(xdros);
      }
      xdros.putLong(bytesIn);
      xdros.putLong(bytesOut);
      xdros.putLong(idleTime);
      xdros.setLength(lengthIndicatorPosition);
    }

    /// <exception cref="devmgr.versioned.jrpc.RPCError">devmgr.versioned.jrpc.RPCError</exception>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
    {
      // The length prefix counts bytes after itself. For example, a length of 40 read when the
      // position ends up at 8 gives an endOfRecord of 48.
      int endOfRecord = xdris.getInt() + xdris.getPosition();
      // Each guard lets a shorter record decode. Fields it does not contain keep their current
      // values, such as the ControllerRef made by the constructor.
      if (xdris.getPosition() < endOfRecord)
      {
        controllerRef.xdrDecode(xdris);
      }
      if (xdris.getPosition() < endOfRecord)
      {
        baseTime = xdris.getLong();
      }
      if (xdris.getPosition() < endOfRecord)
      {
        int opcountercount = xdris.getInt();
        int remaining = endOfRecord - xdris.getPosition();
        // Capacity is clamped to between zero and the bytes left. For example, a count of 1000
        // with 60 bytes left gives a capacity of 60, while the loop still runs 1000 times.
        List<OpcodeCounter> decodedCounters = new List<OpcodeCounter>(Math.Max(0, Math.Min(opcountercount, remaining)));
        for (int i = 0; i < opcountercount; i++)
        {
          OpcodeCounter counter = new OpcodeCounter();
          counter.xdrDecode(xdris);
          decodedCounters.Add(counter);
        }
        opcodeCounters = decodedCounters.ToArray();
      }
      if (xdris.getPosition() < endOfRecord)
      {
        bytesIn = xdris.getLong();
      }
      if (xdris.getPosition() < endOfRecord)
      {
        bytesOut = xdris.getLong();
      }
      if (xdris.getPosition() < endOfRecord)
      {
        idleTime = xdris.getLong();
      }
      // Consumes any bytes in the record beyond the fields read here, so the stream ends at the
      // start of the next record.
      xdris.skip(endOfRecord - xdris.getPosition());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IoCounterGroup(IoCounterGroup icg) : base()
    {
      {
        controllerRef = new ControllerRef();
      }
      controllerRef = new ControllerRef(icg.controllerRef);
      baseTime = icg.baseTime;
      // Only the array reference is copied, so both objects share the same OpcodeCounter elements.
      opcodeCounters = icg.opcodeCounters;
      bytesIn = icg.bytesIn;
      bytesOut = icg.bytesOut;
      idleTime = icg.idleTime;
    }
    
    [IKVM.Attributes.HideFromJava]
    protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      ikvm.@internal.Serialization.writeObject(this, info);
    }
    // The explicit interface method forwards to the protected virtual one, so subclasses can
    // override serialization.
    void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      GetObjectData(info, context);
    }
    
    [IKVM.Attributes.HideFromJava]
    protected IoCounterGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      // Reverses the writeObject call in GetObjectData, filling the fields from the serialization
      // info.
      ikvm.@internal.Serialization.readObject(this, info);
    }
  }
}
