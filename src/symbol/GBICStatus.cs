/*
 * Holds one int status code for a GBIC, with four named codes, and moves it across the wire as a
 * single 4-byte XDR integer. Constructors, setValue and xdrDecode store any int without checking
 * it against the constants, so callers comparing getValue() must allow for other values.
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
    public class GBICStatus : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // 0 after the default constructor; this matches none of the four codes, not even
        // GBIC_STAT_UNKNOWN, which is 4.
        private int value;

        private const long serialVersionUID = 1L;

        public const int GBIC_STAT_OPTIMAL = 1;

        public const int GBIC_STAT_FAILED = 2;

        public const int GBIC_STAT_REMOVED = 3;

        public const int GBIC_STAT_UNKNOWN = 4;

        #region Constructors
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICStatus() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICStatus(GBICStatus gbics) {
            // Copies the int; a null argument throws when its field is read.
            this.value = gbics.value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICStatus(int i) {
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
            // Exactly four bytes with no length prefix; xdrDecode reads them back as one int.
            xdros.putInt(this.value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // Overwrites the value with the next int from the stream; a value outside 1 to 4 is
            // kept as is.
            this.value = xdris.getInt();
        }

        #endregion
        #region IKVM.NET Type Interop

        /// <summary>
        ///   <para>Allow Implicit cast from C# Type to Java Interface Type: java.io.Serializable</para>
        /// </summary>
        public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.GBICStatus value) {
            return global::java.io.Serializable.Cast(value);
        }
        #endregion



        #region ISerializable Members

        [global::IKVM.Attributes.HideFromJava()]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            // Field capture is left to Serialization.writeObject; subclasses can override this
            // protected method, which the explicit ISerializable method below calls.
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            this.GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava()]
        protected GBICStatus(SerializationInfo info, StreamingContext context) {
            // Deserialization constructor; Serialization.readObject restores the field instead of
            // the ordinary constructors.
            Serialization.readObject(this, info);
        }
        #endregion 
    }
}
