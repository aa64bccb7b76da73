/*
 * Holds a supported flag and a version string and moves them across the RPC layer as one
 * length-prefixed XDR record. xdrEncode reserves a length slot, writes the flag and then the
 * string, and back-fills the length. xdrDecode reads that length, reads each field only while
 * bytes of the record remain, and skips any rest. A copy constructor, getters and setters give
 * plain access, and the serialization members pass .NET serialization on to IKVM's Java
 * serialization.
 */
namespace devmgr.versioned.symbol {
    [System.Serializable]
    [IKVM.Attributes.SourceFileAttribute((string)null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    public class EsmFactoryDefaultsVersionData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable {
        private bool isSupported;
        private string factoryDefaultsVersion;
        // Java serialization version identifier; changing it makes previously serialized instances
        // fail to deserialize.
        private const long serialVersionUID = 1L;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EsmFactoryDefaultsVersionData() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            // prepareLength reserves the length slot and returns its position so setLength can
            // fill in the byte count once the fields are written; the flag must go before the
            // string because xdrDecode reads them in that order.
            int lengthPosition = xdros.prepareLength();
            xdros.putBoolean(isSupported);
            xdros.putString(factoryDefaultsVersion);
            xdros.setLength(lengthPosition);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // end is the position just past the record: the length read plus the position after
            // that length. A length of 0 makes end equal to the position, so neither field is read
            // and both keep their current values.
            int end = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < end) {
                isSupported = xdris.getBoolean();
            }
            if (xdris.getPosition() < end) {
                factoryDefaultsVersion = xdris.getString();
            }
            // Discards any bytes the record holds beyond the two known fields, leaving the stream
            // at the start of the next item.
            xdris.skip(end - xdris.getPosition());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EsmFactoryDefaultsVersionData(EsmFactoryDefaultsVersionData efdvd) {
            isSupported = efdvd.isSupported;
            // Strings are immutable, so sharing the reference still gives an independent copy.
            factoryDefaultsVersion = efdvd.factoryDefaultsVersion;
        }

        public virtual bool getIsSupported() {
            return isSupported;
        }

        public virtual void setIsSupported(bool value) {
            int flag = value ? 1 : 0;
            isSupported = flag != 0;
        }

        public virtual string getFactoryDefaultsVersion() {
            return factoryDefaultsVersion;
        }

        public virtual void setFactoryDefaultsVersion(string str) {
            factoryDefaultsVersion = str;
        }
        public static implicit operator java.io.Serializable(EsmFactoryDefaultsVersionData value) {
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = value;
            return result;
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            ikvm.@internal.Serialization.writeObject((object)this, info);
        }

        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            // Forwards to the protected virtual method so a subclass override decides what is
            // written.
            this.GetObjectData(info, context);
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        protected EsmFactoryDefaultsVersionData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            ikvm.@internal.Serialization.readObject((object)this, info);
        }
    }
}
