/*
 * Pairs a component reference with a working channel number and encodes them as one
 * length-prefixed XDR record: the nested reference first, then the channel as an int. Decoding
 * reads the record length, decodes each field only while the record has bytes left, and skips
 * whatever follows the known fields. Both constructors allocate the ComponentRef, because encoding
 * and decoding call into it directly and a null field would fail there. The remaining members give
 * field access and route .NET serialization through IKVM's Java serialization.
 */
namespace devmgr.versioned.symbol {
    [System.Serializable]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [IKVM.Attributes.SourceFileAttribute((string)null)]
    public class EsmLostRedundancyFailure : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable {
        private ComponentRef esmLostRedundancy;
        private int workingChannel;
        private const long serialVersionUID = 1L;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EsmLostRedundancyFailure() {
            // Allocated up front so xdrDecode can decode into an existing object instead of
            // creating one.
            esmLostRedundancy = new ComponentRef();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EsmLostRedundancyFailure(EsmLostRedundancyFailure elrf) {
            esmLostRedundancy = new ComponentRef();
            // Replaces the new reference with a copy of the source's object, so each instance has
            // its own ComponentRef.
            esmLostRedundancy = new ComponentRef(elrf.esmLostRedundancy);
            workingChannel = elrf.workingChannel;
        }

        public virtual ComponentRef getEsmLostRedundancy() {
            // Returns the live reference, so changes made through it alter this record.
            return esmLostRedundancy;
        }

        public virtual void setEsmLostRedundancy(ComponentRef cr) {
            // A null argument makes the next xdrEncode or xdrDecode throw, because both call into
            // this field without a check.
            esmLostRedundancy = cr;
        }

        public virtual int getWorkingChannel() {
            return workingChannel;
        }

        public virtual void setWorkingChannel(int i) {
            workingChannel = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            int lengthPosition = xdros.prepareLength();
            // The nested reference writes into the same stream, so its bytes count toward the
            // length that setLength back-fills below.
            esmLostRedundancy.xdrEncode(xdros);
            xdros.putInt(workingChannel);
            xdros.setLength(lengthPosition);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // If the length read is 8 and the position after it is 104, end is 112; each field is
            // then read only if the cursor is still before 112.
            int end = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < end) {
                esmLostRedundancy.xdrDecode(xdris);
            }
            if (xdris.getPosition() < end) {
                workingChannel = xdris.getInt();
            }
            // skip gets 0 when the two fields fill the record exactly and a positive count when
            // the sender wrote more bytes.
            xdris.skip(end - xdris.getPosition());
        }
        public static implicit operator java.io.Serializable(EsmLostRedundancyFailure value) {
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
        protected EsmLostRedundancyFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            ikvm.@internal.Serialization.readObject((object)this, info);
        }
    }
}
