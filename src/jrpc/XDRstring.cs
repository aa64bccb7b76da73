/*
 * Wraps one string value so that the XDRType contract can write it to and read it from XDR
 * streams, and so that .NET serialization can carry it through the IKVM helpers. The value starts
 * as whatever newhelper returns, is replaced by setValue or xdrDecode, and xdrEncode writes it as
 * it stands.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

namespace devmgr.versioned.jrpc {
  [Implements( new[] {
      "devmgr.versioned.jrpc.XDRType"
  } )]
  [Serializable()]
  [SourceFile( (string) null )]
  public class XDRstring : global::System.Object, XDRType, java.io.Serializable.__Interface, ISerializable {
    private string m_Value;
    [MethodImpl( MethodImplOptions.NoInlining )]
    public XDRstring() {
      this.m_Value = global::java.lang.String.newhelper();
    }

    public virtual void setValue( string str ) {
      this.m_Value = str;
    }

    public virtual string getValue() {
      return this.m_Value;
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public virtual void xdrEncode( XDROutputStream xdros ) {
      // Unlike the record types in the symbol package, no prepareLength/setLength frame is put
      // around the string here; putString alone decides how it is laid out.
      xdros.putString( this.m_Value );
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    [Throws( new[] {
        "devmgr.versioned.jrpc.RPCError"
    } )]
    public virtual void xdrDecode( XDRInputStream xdris ) {
      // The previous value is replaced outright; failures while reading surface from getString,
      // declared as RPCError.
      this.m_Value = xdris.getString();
    }

    [HideFromJava]
    protected virtual void GetObjectData( SerializationInfo info, StreamingContext context ) {
      ikvm.@internal.Serialization.writeObject( this, info );
    }

    [HideFromJava]
    protected XDRstring( SerializationInfo info, StreamingContext context ) {
      // Deserialization constructor: the IKVM readObject helper fills the fields, so the default
      // constructor's initial value is not set here.
      ikvm.@internal.Serialization.readObject( this, info );
    }

    void ISerializable.GetObjectData( SerializationInfo p0, StreamingContext p1 ) {
      this.GetObjectData( p0, p1 );
    }

    public static implicit operator java.io.Serializable( XDRstring obj ) {
      return java.io.Serializable.Cast( obj );
    }
  }
}
