/*
 * Holds an opaque byte array that goes on the wire as exactly 8 bytes of XDR fixed opaque data,
 * with no length prefix. The copy constructor and the accessors pass the same array reference
 * around rather than copying it.
 */
namespace devmgr.versioned.symbol {
    using System;
    using System.Runtime.Serialization;
    using ikvm.@internal;
    using IKVM.Attributes;
    
    
    [Implements(new string[] {
            "devmgr.versioned.jrpc.XDRType",
            "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [SourceFile(null)]
    [Serializable()]
    public class Guid : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Null after the default constructor; only setValue, the copy constructor and xdrDecode
        // replace it.
        private byte[] value;

        private const long serialVersionUID = 1L;

        #region Constructors
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Guid() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Guid(Guid g) {
            // Both objects refer to one array afterwards, so writing into it through one shows in
            // the other.
            this.value = g.value;
        }

        #endregion

        #region Methods
        
        public virtual byte[] getValue() {
            return value;
        }

        public virtual void setValue(byte[] barr) {
            // Keeps the caller's array; its length is not checked here, though xdrEncode always
            // writes 8 bytes.
            this.value = barr;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            // The 8 is the fixed byte count on the wire; xdrDecode reads the same count, and since
            // 8 is a multiple of 4 no padding follows.
            xdros.putFixedOpaque(this.value, 8);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // Assigns the returned array to the field instead of writing into the current one, so
            // an array handed out earlier by getValue does not change.
            this.value = xdris.getFixedOpaque(8);
        }

        #endregion
        #region IKVM.NET Type Interop

        /// <summary>
        ///   <para>Allow Implicit cast from C# Type to Java Interface Type: java.io.Serializable</para>
        /// </summary>
        public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.Guid value) {
            return global::java.io.Serializable.Cast(value);
        }
        #endregion



        #region ISerializable Members

        [global::IKVM.Attributes.HideFromJava()]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            // Field capture is left to Serialization.writeObject; the explicit ISerializable
            // method below forwards here so subclasses can override it.
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            this.GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava()]
        protected Guid(SerializationInfo info, StreamingContext context) {
            // Deserialization constructor; Serialization.readObject restores the byte array
            // instead of the ordinary constructors.
            Serialization.readObject(this, info);
        }
        #endregion 
    }
}
