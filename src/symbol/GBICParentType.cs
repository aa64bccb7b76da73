/*
 * Holds one int code naming what a GBIC is attached to, with constants for three codes, and writes
 * or reads that code as a bare 4-byte XDR integer with no length prefix. GBICParentTypeData
 * encodes this code first and switches on getValue() to choose which single member follows, so
 * this value decides the layout of the rest of that record. Values are not checked: the int
 * constructor, setValue and xdrDecode accept any int.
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
    public class GBICParentType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Zero after the default constructor, which matches none of the constants below;
        // GBICParentTypeData then writes or reads no member after the code.
        private int value;

        private const long serialVersionUID = 1L;

        // These three values are the only ones GBICParentTypeData's encode and decode switches
        // handle; a further code needs a matching case there to carry a member.
        public const int GBIC_PARENT_TYPE_ESM = 1;

        public const int GBIC_PARENT_TYPE_MINIHUB = 2;

        public const int GBIC_PARENT_TYPE_CONTROLLER = 3;

        #region Constructors
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICParentType() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICParentType(GBICParentType gbicpt) {
            // Copies the int only; a null argument throws when its field is read.
            this.value = gbicpt.value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICParentType(int i) {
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
            // Writes exactly four bytes, which xdrDecode reads back as one int, so both sides must
            // stay a single int.
            xdros.putInt(this.value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            this.value = xdris.getInt();
        }

        #endregion
        #region IKVM.NET Type Interop

        /// <summary>
        ///   <para>Allow Implicit cast from C# Type to Java Interface Type: java.io.Serializable</para>
        /// </summary>
        public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.GBICParentType value) {
            // Lets an instance be passed wherever java.io.Serializable is expected.
            return global::java.io.Serializable.Cast(value);
        }
        #endregion



        #region ISerializable Members

        [global::IKVM.Attributes.HideFromJava()]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            // Field capture is left to Serialization.writeObject; subclasses can override this
            // protected method, and the explicit ISerializable implementation below forwards to
            // it.
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            this.GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava()]
        protected GBICParentType(SerializationInfo info, StreamingContext context) {
            // Deserialization constructor: fields are restored by Serialization.readObject instead
            // of by the ordinary constructors.
            Serialization.readObject(this, info);
        }
        #endregion 
    }
}
