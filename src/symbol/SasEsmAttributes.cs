/*
 * Holds an array of expander component references and encodes it as a length-prefixed XDR record
 * of an element count followed by each element's own encoding. A null array and an empty one both
 * encode as count 0, while decoding a record that holds a count always yields a non-null array.
 * Decoding checks the count against the bytes left in the record before allocating, then builds
 * and decodes each element in turn and skips any trailing bytes. Unlike the sibling records, the
 * copy constructor shares the source's array.
 */
namespace devmgr.versioned.symbol {
    [System.Serializable]
    [IKVM.Attributes.SourceFileAttribute((string)null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    public class SasEsmAttributes : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable {
        // Null until set or decoded; decoding a record of length 0 leaves it null.
        private ComponentRef[] sasExpander;
        private const long serialVersionUID = 1L;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SasEsmAttributes() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            int lengthPosition = xdros.prepareLength();
            // Treats a null array as empty so the count written always matches the number of
            // elements that follow.
            int count = sasExpander != null ? sasExpander.Length : 0;
            xdros.putInt(count);
            int index = 0;
            while (true) {
                if (index >= count) {
                    break;
                }
                // Each element must be non-null, because its own xdrEncode is called on it.
                sasExpander[index].xdrEncode(xdros);
                index++;
            }
            xdros.setLength(lengthPosition);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            int end = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < end) {
                int count = xdris.getInt();
                // Bounds the allocation by the bytes left in the record: with 12 bytes left after
                // the count, a count of 20 or -1 throws instead of allocating.
                if (count < 0 || count > end - xdris.getPosition()) {
                    throw new java.lang.IllegalArgumentException("Invalid sasExpander count: " + count);
                }
                sasExpander = new ComponentRef[count];
                int index = 0;
                while (true) {
                    if (index >= count) {
                        break;
                    }
                    // A fresh element for each slot means decoding never writes into objects held
                    // by an earlier array.
                    sasExpander[index] = new ComponentRef();
                    sasExpander[index].xdrDecode(xdris);
                    index++;
                }
            }
            xdris.skip(end - xdris.getPosition());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SasEsmAttributes(SasEsmAttributes sea) {
            // Copies only the array reference, so both instances see the same array and the same
            // elements.
            sasExpander = sea.sasExpander;
        }

        public virtual ComponentRef[] getSasExpander() {
            // Returns the live array; changes to it change this record.
            return sasExpander;
        }

        public virtual void setSasExpander(ComponentRef[] crarr) {
            sasExpander = crarr;
        }
        public static implicit operator java.io.Serializable(SasEsmAttributes value) {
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
        protected SasEsmAttributes(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            ikvm.@internal.Serialization.readObject((object)this, info);
        }
    }
}
