/*
 * Wraps one int code identifying a GBIC port, with constants for ports 1 and 2, and encodes it as
 * a bare 4-byte XDR integer without the length prefix that the record types use. Nothing restricts
 * the value to the declared constants; any int passes through the constructors, setValue and
 * xdrDecode unchanged.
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
    public class GBICPort : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Left at 0 by the default constructor, which equals neither port constant.
        private int value;

        private const long serialVersionUID = 1L;

        public const int GBIC_PORT_1 = 1;

        public const int GBIC_PORT_2 = 2;

        #region Constructors
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICPort() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICPort(GBICPort gbicp) {
            // Copies the int; a null argument throws when its field is read.
            this.value = gbicp.value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICPort(int i) {
            this.value = i;
        }

        #endregion

        #region Methods
        
        public virtual int getValue() {
            return value;
        }

        public virtual void setValue(int i) {
            this.value = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            // Four bytes out, read back by xdrDecode as one int; with no prefix, a reader cannot
            // step over this value without knowing its type.
            xdros.putInt(this.value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // Overwrites the value with the next int in the stream, whatever it is.
            this.value = xdris.getInt();
        }

        #endregion
        #region IKVM.NET Type Interop

        /// <summary>
        ///   <para>Allow Implicit cast from C# Type to Java Interface Type: java.io.Serializable</para>
        /// </summary>
        public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.GBICPort value) {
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
        protected GBICPort(SerializationInfo info, StreamingContext context) {
            // Deserialization constructor; Serialization.readObject restores the int instead of
            // the ordinary constructors.
            Serialization.readObject(this, info);
        }
        #endregion 
    }
}
