/*
 * A length-prefixed record of one ghost volume: a variable-length world-wide name, a GhostVolRef,
 * a 12-byte fixed block and a variable-length trailing block, in that wire order, which differs
 * from the order of the fields in the class. Decoding reads each field only while bytes remain in
 * the body, so a shorter body fills just the leading fields and leaves the rest at their previous
 * values, and extra bytes are skipped. The default constructor allocates only the GhostVolRef; the
 * byte arrays stay null until set or decoded.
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
    public class GhostVolume : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Allocated by both constructors because xdrEncode and xdrDecode call into it without a
        // null check.
        private GhostVolRef volumeRef;

        private byte[] worldWideName;

        // Sent as a fixed block of 12 bytes, unlike the two variable-length arrays.
        private byte[] reserved1;

        private byte[] reserved2;

        private const long serialVersionUID = 1L;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            // Begins the body whose byte count setLength(basepos) writes into the prefix after all
            // four fields are out.
            int basepos = xdros.prepareLength();
            // Wire order is name, reference, 12-byte block, trailing block; xdrDecode reads in the
            // same order, so reordering one side breaks the other.
            xdros.putVariableOpaque(this.worldWideName);
            this.volumeRef.xdrEncode(xdros);
            // Always 12 bytes on the wire, a multiple of 4, so XDR adds no padding after it.
            xdros.putFixedOpaque(this.reserved1, 12);
            xdros.putVariableOpaque(this.reserved2);
            xdros.setLength(basepos);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GhostVolume() {
            this.volumeRef = new GhostVolRef();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // The prefix is read before the position is taken; a prefix of 32 read at offset 0
            // puts the body end at 36.
            int basepos = xdris.getInt() + xdris.getPosition();
            // Each guard checks that body bytes remain; if the body ends after the name, volumeRef
            // keeps its current contents and both reserved arrays keep their prior values.
            if (xdris.getPosition() < basepos) {
                this.worldWideName = xdris.getVariableOpaque();
            }
            if (xdris.getPosition() < basepos) {
                this.volumeRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < basepos) {
                this.reserved1 = xdris.getFixedOpaque(12);
            }
            if (xdris.getPosition() < basepos) {
                this.reserved2 = xdris.getVariableOpaque();
            }
            // Skips bytes past the last field read, or nothing when the fields end exactly at the
            // body end.
            xdris.skip(basepos - xdris.getPosition());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GhostVolume(GhostVolume gv) {
            // This instance is overwritten at once by a copy of the source's volumeRef; all arrays
            // are shared with the source.
            this.volumeRef = new GhostVolRef();
            this.worldWideName = gv.worldWideName;
            this.volumeRef = new GhostVolRef(gv.volumeRef);
            this.reserved1 = gv.reserved1;
            this.reserved2 = gv.reserved2;
        }

        #region Methods
        
        public virtual byte[] getWorldWideName() {
            return this.worldWideName;
        }

        public virtual void setWorldWideName(byte[] barr) {
            // Stores the caller's array itself, so later changes made through the caller's
            // reference show up in the next xdrEncode.
            this.worldWideName = barr;
        }

        public virtual GhostVolRef getVolumeRef() {
            return this.volumeRef;
        }

        public virtual void setVolumeRef(GhostVolRef gvr) {
            this.volumeRef = gvr;
        }

        public virtual byte[] getReserved1() {
            return this.reserved1;
        }

        public virtual void setReserved1(byte[] barr) {
            this.reserved1 = barr;
        }

        public virtual byte[] getReserved2() {
            return this.reserved2;
        }

        public virtual void setReserved2(byte[] barr) {
            this.reserved2 = barr;
        }

        #endregion
        #region IKVM.NET Type Interop

        /// <summary>
        ///   <para>Allow Implicit cast from C# Type to Java Interface Type: java.io.Serializable</para>
        /// </summary>
        public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.GhostVolume value) {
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
        protected GhostVolume(SerializationInfo info, StreamingContext context) {
            // Deserialization constructor; Serialization.readObject restores the fields, so the
            // GhostVolRef allocation in the default constructor does not run here.
            Serialization.readObject(this, info);
        }
        #endregion 
    }
}
