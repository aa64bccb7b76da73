/*
 * A tagged union describing a GBIC's parent: a GBICParentType code selects which one of three
 * members, a ControllerGBIC or one of two ComponentRefs, is meaningful. On the wire it is a
 * length-prefixed body holding the code and then only the selected member. xdrDecode reads the
 * code first, uses it to pick the member to decode, then skips to the end of the body. All four
 * members are allocated up front so decoding can fill whichever the code names, and unselected
 * members keep what they held.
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
    public class GBICParentTypeData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // The discriminator; its value alone decides which of the next three fields is encoded or
        // decoded.
        private GBICParentType gbicParentType;

        private ControllerGBIC controllerGBIC;

        private ComponentRef parentEsm;

        private ComponentRef parentMinihub;

        private const long serialVersionUID = 1L;

        #region Constructors
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICParentTypeData() {
            // Allocating every member here lets xdrDecode call into whichever member the code
            // selects without a null check.
            this.gbicParentType = new GBICParentType();
            this.controllerGBIC = new ControllerGBIC();
            this.parentEsm = new ComponentRef();
            this.parentMinihub = new ComponentRef();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GBICParentTypeData(GBICParentTypeData gbicptd) {
            // These instances are replaced at once by the assignments below with copies of the
            // source's member objects.
            this.gbicParentType = new GBICParentType();
            this.controllerGBIC = new ControllerGBIC();
            this.parentEsm = new ComponentRef();
            this.parentMinihub = new ComponentRef();
            // Each member goes through its own copy constructor, so the new object gets its own
            // member instances, not the source's.
            this.gbicParentType = new GBICParentType(gbicptd.gbicParentType);
            this.controllerGBIC = new ControllerGBIC(gbicptd.controllerGBIC);
            this.parentEsm = new ComponentRef(gbicptd.parentEsm);
            this.parentMinihub = new ComponentRef(gbicptd.parentMinihub);
        }

        #endregion

        #region Methods
        
        public virtual GBICParentType getGbicParentType() {
            return this.gbicParentType;
        }

        public virtual void setGbicParentType(GBICParentType gbicpt) {
            // Stores the reference as given, not a copy; a null here makes xdrEncode and xdrDecode
            // throw, since both call into this object first.
            this.gbicParentType = gbicpt;
        }

        public virtual ControllerGBIC getControllerGBIC() {
            return this.controllerGBIC;
        }

        public virtual void setControllerGBIC(ControllerGBIC cgbic) {
            this.controllerGBIC = cgbic;
        }

        public virtual ComponentRef getParentEsm() {
            return this.parentEsm;
        }

        public virtual void setParentEsm(ComponentRef cr) {
            this.parentEsm = cr;
        }
        
        public virtual ComponentRef getParentMinihub() {
            return this.parentMinihub;
        }

        public virtual void setParentMinihub(ComponentRef cr) {
            this.parentMinihub = cr;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            // Reserves the length prefix; setLength(basepos) at the end fills it with the size of
            // what was written in between, which xdrDecode reads back as its first int.
            int basepos = xdros.prepareLength();
            this.gbicParentType.xdrEncode(xdros);
            // Only the member matching the code is written; for a code outside 1 to 3, such as the
            // default 0, nothing follows the code.
            switch (this.gbicParentType.getValue()) {
                case devmgr.versioned.symbol.GBICParentType.GBIC_PARENT_TYPE_CONTROLLER:
                    this.controllerGBIC.xdrEncode(xdros);
                    break;
                case devmgr.versioned.symbol.GBICParentType.GBIC_PARENT_TYPE_ESM:
                    this.parentEsm.xdrEncode(xdros);
                    break;
                case devmgr.versioned.symbol.GBICParentType.GBIC_PARENT_TYPE_MINIHUB:
                    this.parentMinihub.xdrEncode(xdros);
                    break;
            }
            xdros.setLength(basepos);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // getInt runs before getPosition, so the position is already past the 4-byte prefix; a
            // prefix of 12 read at offset 40 gives 12 + 44 = 56, the offset just past the body.
            int basepos = xdris.getInt() + xdris.getPosition();
            this.gbicParentType.xdrDecode(xdris);
            // An unknown code decodes no member, leaving the rest of the body to the skip below.
            switch (this.gbicParentType.getValue()) {
                case devmgr.versioned.symbol.GBICParentType.GBIC_PARENT_TYPE_CONTROLLER:
                    this.controllerGBIC.xdrDecode(xdris);
                    break;
                case devmgr.versioned.symbol.GBICParentType.GBIC_PARENT_TYPE_ESM:
                    this.parentEsm.xdrDecode(xdris);
                    break;
                case devmgr.versioned.symbol.GBICParentType.GBIC_PARENT_TYPE_MINIHUB:
                    this.parentMinihub.xdrDecode(xdris);
                    break;
            }
            // Moves past any body bytes not consumed above, such as a member after an unknown
            // code, so the next field starts at the right offset.
            xdris.skip(basepos - xdris.getPosition());
        }

        #endregion
        #region IKVM.NET Type Interop

        /// <summary>
        ///   <para>Allow Implicit cast from C# Type to Java Interface Type: java.io.Serializable</para>
        /// </summary>
        public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.GBICParentTypeData value) {
            return global::java.io.Serializable.Cast(value);
        }
        #endregion


        #region ISerializable Members

        [global::IKVM.Attributes.HideFromJava()]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            this.GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava()]
        protected GBICParentTypeData(SerializationInfo info, StreamingContext context) {
            Serialization.readObject(this, info);
        }
        #endregion 
    }
}
