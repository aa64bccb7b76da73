namespace devmgr.versioned.symbol {
    /// <summary>
    /// Holds a variable-length array of SocData entries. On the wire the array is a count followed
    /// by each entry's own encoding, all inside one length-prefixed block.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstant" +
        "s" })]
    [System.SerializableAttribute()]
    public class SocStatistics : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SocStatistics() {
        }
        
        private global::devmgr.versioned.symbol.SocData[] socData;
        
        private const long serialVersionUID = 1L;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SocStatistics(global::devmgr.versioned.symbol.SocStatistics ss) {
            unchecked {
                {
                    // The array reference is shared, not cloned. Changing an element through
                    // either object changes it in both.
                    this.socData = ss.socData;
                }
            }
        }
        
        public virtual global::devmgr.versioned.symbol.SocData[] getSocData() {
            return this.socData;
        }
        
        public virtual void setSocData(global::devmgr.versioned.symbol.SocData[] sdarr) {
            this.socData = sdarr;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            unchecked {
                int s = xdros.prepareLength();
                // A null array is encoded as count 0 with no elements. After decoding, the
                // receiver therefore sees an empty array, not null.
                int len = !(this.socData != null) ? 0 : this.socData.Length;
                xdros.putInt(len);
                {
                    int i = 0;
                    while (!(i >= len)) {
                        // Every element up to the array length must be non-null, or encoding fails
                        // partway through the block.
                        this.socData[i].xdrEncode(xdros);
                        i++;
                    }
                }
                xdros.setLength(s);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            unchecked {
                int endPos = xdris.getInt() + xdris.getPosition();
                if (xdris.getPosition() < endPos) {
                    // The count must fit in the remaining record bytes. A negative count makes the array
                    // allocation throw.
                    int len = xdris.getInt();
                    if (len > endPos - xdris.getPosition())
                    {
                        throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
                    }
                    this.socData = new global::devmgr.versioned.symbol.SocData[len];
                    {
                        int i = 0;
                        while (!(i >= len)) {
                            // Each element is created fresh before its decode, so the loop does
                            // not depend on any earlier contents of socData.
                            this.socData[i] = new global::devmgr.versioned.symbol.SocData
                                ();
                            this.socData[i].xdrDecode(xdris);
                            i++;
                        }
                    }
                }
                // This skips trailing bytes unknown to this type. If the block was empty, socData
                // keeps its previous value instead of becoming an empty array.
                xdris.skip(endPos - xdris.getPosition());
            }
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) {
            this.GetObjectData(p0, p1);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected SocStatistics(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
        
        public static implicit operator global::java.io.Serializable(SocStatistics o) {
            return global::java.io.Serializable.Cast(o);
        }
    }
}
