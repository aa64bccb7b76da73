namespace devmgr.versioned.symbol {
    /// <summary>
    /// A count of unreadable sectors and its ceiling, encoded as two ints inside a length-prefixed
    /// block.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstant" +
        "s" })]
    [System.SerializableAttribute()]
    public class UnreadableSectors : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UnreadableSectors() {
        }
        
        private int count;
        
        private int maxLimit;
        
        private const long serialVersionUID = 1L;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            unchecked {
                int s = xdros.prepareLength();
                // count is written before maxLimit. Older or newer peers rely on this order when
                // they read field by field.
                xdros.putInt(this.count);
                xdros.putInt(this.maxLimit);
                xdros.setLength(s);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            unchecked {
                // With a length of 4, only count is read. maxLimit keeps its previous value, and
                // nothing is skipped afterward.
                int endPos = xdris.getInt() + xdris.getPosition();
                if (xdris.getPosition() < endPos) {
                    this.count = xdris.getInt();
                }
                if (xdris.getPosition() < endPos) {
                    this.maxLimit = xdris.getInt();
                }
                // A newer peer's extra ints after maxLimit are consumed here, so the next record
                // starts at the right place.
                xdris.skip(endPos - xdris.getPosition());
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UnreadableSectors(global::devmgr.versioned.symbol.UnreadableSectors us) {
            unchecked {
                {
                    // Both fields are plain ints, so this copy is fully independent of us.
                    this.count = us.count;
                    this.maxLimit = us.maxLimit;
                }
            }
        }
        
        public virtual int getCount() {
            return this.count;
        }
        
        // No relation between count and maxLimit is enforced. Either may be set above the other or
        // negative.
        public virtual void setCount(int i) {
            this.count = i;
        }
        
        public virtual int getMaxLimit() {
            return this.maxLimit;
        }
        
        public virtual void setMaxLimit(int i) {
            this.maxLimit = i;
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) {
            this.GetObjectData(p0, p1);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected UnreadableSectors(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
        
        public static implicit operator global::java.io.Serializable(UnreadableSectors o) {
            return global::java.io.Serializable.Cast(o);
        }
    }
}
