/*
 * Bundles a switched flag with a fibre ESM address and carries them through the RPC layer as a
 * length-prefixed XDR record. The wire order is the flag first and then the nested address, the
 * reverse of the field declarations, and xdrEncode and xdrDecode must keep that order in step.
 * Decoding stops reading fields once the record's declared length is used up and skips any surplus
 * bytes. Both constructors allocate the address because the encode and decode paths call into it
 * without a null check.
 */
namespace devmgr.versioned.symbol {
    [System.Serializable]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [IKVM.Attributes.SourceFileAttribute((string)null)]
    public class FibreEsmAttributes : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable {
        private FibreESMAddress fibreEsmAddress;
        private bool isSwitched;
        private const long serialVersionUID = 1L;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FibreEsmAttributes() {
            // Needed before xdrDecode, which decodes into this object rather than replacing it.
            fibreEsmAddress = new FibreESMAddress();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            int lengthPosition = xdros.prepareLength();
            // Flag before address: swapping these two lines without swapping the reads in
            // xdrDecode would misread every record.
            xdros.putBoolean(isSwitched);
            fibreEsmAddress.xdrEncode(xdros);
            // Back-fills the slot reserved by prepareLength with the number of bytes written
            // since.
            xdros.setLength(lengthPosition);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // The bound covers only this record; a length of 0 leaves both fields untouched and
            // skip then moves by 0.
            int end = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < end) {
                isSwitched = xdris.getBoolean();
            }
            if (xdris.getPosition() < end) {
                // Decodes in place into the object allocated by the constructor or supplied
                // through setFibreEsmAddress.
                fibreEsmAddress.xdrDecode(xdris);
            }
            xdris.skip(end - xdris.getPosition());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FibreEsmAttributes(FibreEsmAttributes fea) {
            fibreEsmAddress = new FibreESMAddress();
            isSwitched = fea.isSwitched;
            // The copy duplicates the source's address object through its copy constructor rather
            // than sharing it.
            fibreEsmAddress = new FibreESMAddress(fea.fibreEsmAddress);
        }

        public virtual bool getIsSwitched() {
            return isSwitched;
        }

        public virtual void setIsSwitched(bool value) {
            // Stores the value unchanged; the int round-trip yields the same bool.
            int flag = value ? 1 : 0;
            isSwitched = flag != 0;
        }

        public virtual FibreESMAddress getFibreEsmAddress() {
            return fibreEsmAddress;
        }

        public virtual void setFibreEsmAddress(FibreESMAddress fesma) {
            // A null address makes later encoding or decoding throw.
            fibreEsmAddress = fesma;
        }

        public static implicit operator java.io.Serializable(FibreEsmAttributes value) {
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = value;
            return result;
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            ikvm.@internal.Serialization.writeObject((object)this, info);
        }

        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            this.GetObjectData(info, context);
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        protected FibreEsmAttributes(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            ikvm.@internal.Serialization.readObject((object)this, info);
        }
    }
}
