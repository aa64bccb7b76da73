/*
 * Defines two records that encode themselves as length-prefixed XDR structures and decode in a way
 * that tolerates older or newer layouts. Encoding reserves a length slot with prepareLength,
 * writes the fields in a fixed order, then fills the slot with setLength. Decoding reads that
 * length, turns it into an end position, reads each field only while the stream is still short of
 * that end, then skips to the end. A shorter encoding leaves later fields at their defaults, and a
 * longer one has its extra bytes skipped. Both classes also offer copy constructors and .NET
 * serialization through IKVM helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol {
  [Implements( new[] {
      "devmgr.versioned.jrpc.XDRType",
      "devmgr.versioned.symbol.SYMbolAPIConstants"
  } )]
  [Serializable()]
  [SourceFile( (string) null )]
  public class DebugInfoExtent : global::System.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
    // Allocated by the default constructor so that xdrDecode can decode into it in place;
    // setController stores whatever reference it is given.
    private ControllerRef controller;
    private DebugInfoHandle handle;
    // Stays 0 when the decoded record ends before this field.
    private int chunkNumber;
    private const long serialVersionUID = 1L;

    [MethodImpl( MethodImplOptions.NoInlining )]
    public DebugInfoExtent() {
      this.controller = new ControllerRef();
      this.handle = new DebugInfoHandle();
    }

    public virtual void setController( ControllerRef cr ) {
      this.controller = cr;
    }

    public virtual DebugInfoHandle getHandle() {
      return this.handle;
    }

    public virtual void setHandle( DebugInfoHandle dih ) {
      this.handle = dih;
    }

    public virtual void setChunkNumber( int i ) {
      this.chunkNumber = i;
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public DebugInfoExtent( DebugInfoExtent die ) {
      // die must be non-null, since its fields are read directly.
      this.controller = new ControllerRef();
      this.handle = new DebugInfoHandle();
      // The nested controller and handle are copied through their own copy constructors.
      this.controller = new ControllerRef(die.controller);
      this.handle = new DebugInfoHandle(die.handle);
      this.chunkNumber = die.chunkNumber;
    }

    public virtual ControllerRef getController() {
      return this.controller;
    }

    public virtual int getChunkNumber() {
      return this.chunkNumber;
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    [Throws( new[] {
        "devmgr.versioned.jrpc.RPCError"
    } )]
    public virtual void xdrEncode( XDROutputStream xdros ) {
      // num refers to the reserved length slot; the field order controller, handle, chunkNumber
      // must match xdrDecode.
      var num = xdros.prepareLength();
      this.controller.xdrEncode( xdros );
      this.handle.xdrEncode( xdros );
      xdros.putInt( this.chunkNumber );
      // Fills the slot reserved by prepareLength only after every field is written, so this call
      // must stay last.
      xdros.setLength( num );
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    [Throws( new[] {
        "devmgr.versioned.jrpc.RPCError"
    } )]
    public virtual void xdrDecode( XDRInputStream xdris ) {
      // The prefix counts bytes from the position after it: if the position is 8 once a prefix of
      // 20 is read, num is 28, the end of this record.
      int num = xdris.getInt() + xdris.getPosition();
      // Each field is decoded only while bytes remain, so a record holding only the controller
      // leaves handle and chunkNumber unchanged.
      if ( xdris.getPosition() < num )
        this.controller.xdrDecode( xdris );
      if ( xdris.getPosition() < num )
        this.handle.xdrDecode( xdris );
      if ( xdris.getPosition() < num )
        this.chunkNumber = xdris.getInt();
      // Moves to the record end so that fields this class does not read are passed over; if the
      // reads stopped exactly at num, the skip is 0.
      xdris.skip( num - xdris.getPosition() );
    }

    [HideFromJava]
    protected virtual void GetObjectData( SerializationInfo info, StreamingContext context ) {
      ikvm.@internal.Serialization.writeObject( this, info );
    }

    [HideFromJava]
    protected DebugInfoExtent( SerializationInfo info, StreamingContext context ) {
      // Deserialization constructor; the nested objects come from the IKVM readObject helper, not
      // from new instances.
      ikvm.@internal.Serialization.readObject( this, info );
    }

    void ISerializable.GetObjectData( SerializationInfo p0, StreamingContext p1 ) {
      this.GetObjectData( p0, p1 );
    }

    public static implicit operator java.io.Serializable( DebugInfoExtent obj ) {
      return java.io.Serializable.Cast( obj );
    }
  }

  [Implements( new[] {
      "devmgr.versioned.jrpc.XDRType",
      "devmgr.versioned.symbol.SYMbolAPIConstants"
  } )]
  [Serializable()]
  [SourceFile( (string) null )]
  public class ReturnCodeWithOpaqueData : global::System.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable, ReturnCodeType {
    // Allocated up front so that xdrDecode can fill it in place.
    private ReturnCode returnCode;
    // Null until it is set or decoded, and stays null if the record ends before it.
    private byte[] data;
    private const long serialVersionUID = 1L;

    [MethodImpl( MethodImplOptions.NoInlining )]
    public ReturnCodeWithOpaqueData() {
      this.returnCode = new ReturnCode();
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public ReturnCodeWithOpaqueData( ReturnCodeWithOpaqueData rcwod ) {
      this.returnCode = new ReturnCode();
      // The return code is copied; the data array is still shared with the source, so changing
      // the array's contents affects both objects.
      this.returnCode = new ReturnCode(rcwod.returnCode);
      this.data = rcwod.data;
    }

    public virtual ReturnCode getReturnCode() {
      return this.returnCode;
    }

    public virtual void setReturnCode( ReturnCode rc ) {
      this.returnCode = rc;
    }

    public virtual byte[] getData() {
      return this.data;
    }

    public virtual void setData( byte[] barr ) {
      this.data = barr;
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    [Throws( new[] {
        "devmgr.versioned.jrpc.RPCError"
    } )]
    public virtual void xdrEncode( XDROutputStream xdros ) {
      // Same framing as DebugInfoExtent: the return code, then data as variable-length opaque
      // bytes, then the length fill.
      var num = xdros.prepareLength();
      this.returnCode.xdrEncode( xdros );
      xdros.putVariableOpaque( this.data );
      xdros.setLength( num );
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    [Throws( new[] {
        "devmgr.versioned.jrpc.RPCError"
    } )]
    public virtual void xdrDecode( XDRInputStream xdris ) {
      // End position computed as in DebugInfoExtent: prefix value plus the position just after the
      // prefix.
      int num = xdris.getInt() + xdris.getPosition();
      if ( xdris.getPosition() < num )
        this.returnCode.xdrDecode( xdris );
      if ( xdris.getPosition() < num )
        this.data = xdris.getVariableOpaque();
      // Skips any trailing bytes of a longer record so that the next read starts at the following
      // item.
      xdris.skip( num - xdris.getPosition() );
    }

    [HideFromJava]
    protected virtual void GetObjectData( SerializationInfo info, StreamingContext context ) {
      ikvm.@internal.Serialization.writeObject( this, info );
    }

    [HideFromJava]
    protected ReturnCodeWithOpaqueData( SerializationInfo info, StreamingContext context ) {
      ikvm.@internal.Serialization.readObject( this, info );
    }

    void ISerializable.GetObjectData( SerializationInfo p0, StreamingContext p1 ) {
      this.GetObjectData( p0, p1 );
    }

    public static implicit operator java.io.Serializable( ReturnCodeWithOpaqueData obj ) {
      return java.io.Serializable.Cast( obj );
    }
  }
}
