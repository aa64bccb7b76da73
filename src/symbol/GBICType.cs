/*
 * Carries one int code for a GBIC's module kind, with eight named codes from 0 to 7, and encodes
 * it as a bare 4-byte XDR integer. Because GBIC_TYPE_NOT_PRESENT is 0, a default-constructed
 * instance reports that code until another is set or decoded. Values outside 0 to 7 are accepted
 * everywhere without error.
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
    public class GBICType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Starts at 0, the same as GBIC_TYPE_NOT_PRESENT, when the default constructor is used.
        private int value;

        private const long serialVersionUID = 1L;

        // The only code here equal to the field's default, so it is what an unset instance
        // reports.
        public const int GBIC_TYPE_NOT_PRESENT = 0;

        public const int GBIC_TYPE_CS12_ACTIVE = 1;

        public const int GBIC_TYPE_CS12_PASSIVE = 2;

        public const int GBIC_TYPE_OPTICAL_LW = 3;

        public const int GBIC_TYPE_SERIAL_MODULE = 4;

        public const int GBIC_TYPE_OPTICAL_SW = 5;

        public const int GBIC_TYPE_OPTICAL_LW_LX_SINGLE_MODE = 6;

        public const int GBIC_TYPE_OPTICAL_SW_SX = 7;

        #region Constructors
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICType() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICType(GBICType gbict) {
            // Copies the int; a null argument throws when its field is read.
            this.value = gbict.value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICType(int i) {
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
            // Four bytes, no prefix; xdrDecode must read exactly one int to stay aligned with
            // whatever follows in the stream.
            xdros.putInt(this.value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // Takes the next int as is, even outside 0 to 7.
            this.value = xdris.getInt();
        }

        #endregion
        #region IKVM.NET Type Interop

        /// <summary>
        ///   <para>Allow Implicit cast from C# Type to Java Interface Type: java.io.Serializable</para>
        /// </summary>
        public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.GBICType value) {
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
        protected GBICType(SerializationInfo info, StreamingContext context) {
            // Deserialization constructor; Serialization.readObject restores the int instead of
            // the ordinary constructors.
            Serialization.readObject(this, info);
        }
        #endregion 
    }
}
