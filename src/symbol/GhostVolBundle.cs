/*
 * A length-prefixed array of GhostVolume records. Encoding writes the body length, an element
 * count and then each record, with a null array sent as a count of 0. Decoding reads the count,
 * checks it against the bytes left in the body before allocating, builds a fresh GhostVolume for
 * each slot and skips any trailing bytes. The copy constructor and the accessors share the array
 * reference rather than copying it.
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
    public class GhostVolBundle : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Null until set or decoded; a null array encodes the same as an empty one.
        private GhostVolume[] ghostVol;

        private const long serialVersionUID = 1L;

        #region Constructors
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GhostVolBundle() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GhostVolBundle(GhostVolBundle gvb) {
            // Shares the same array and elements with the source, so a change to an element
            // through either object is seen by both.
            this.ghostVol = gvb.ghostVol;
        }

        #endregion

        #region Methods
        
        public virtual GhostVolume[] getGhostVol() {
            return this.ghostVol;
        }

        public virtual void setGhostVol(GhostVolume[] gvarr) {
            this.ghostVol = gvarr;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            // Reserves the length prefix that setLength(basepos) fills in once the count and all
            // elements are written.
            int basepos = xdros.prepareLength();
            // A null array counts as 0, so only the count goes into the body.
            int n = (this.ghostVol != null) ? this.ghostVol.Length : 0;
            xdros.putInt(n);
            for (int i = 0; i < n; i++) {
                // Each element writes its own length prefix and body, which its xdrDecode uses to
                // find its end.
                this.ghostVol[i].xdrEncode(xdros);
            }
            xdros.setLength(basepos);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // getInt is evaluated first, so the position added is just past the prefix; a prefix
            // of 44 read at offset 0 puts the body end at 48.
            int basepos = xdris.getInt() + xdris.getPosition();
            // A body of length 0 carries no count, and ghostVol is then left as it was instead of
            // being set to an empty array.
            if (xdris.getPosition() < basepos) {
                int n = xdris.getInt();
                // Every element encodes at least a 4-byte length prefix, so the count cannot
                // exceed the remaining body bytes divided by 4; with 40 bytes left, n below 0 or
                // above 10 throws OverflowException before any array is allocated.
                if (n < 0 || n > (basepos - xdris.getPosition()) / 4) {
                    throw new System.OverflowException();
                }
                this.ghostVol = new GhostVolume[n];
                for (int i = 0; i < n; i++) {
                    // A new GhostVolume per slot means decoded elements share nothing with any
                    // array held before.
                    this.ghostVol[i] = new GhostVolume();
                    this.ghostVol[i].xdrDecode(xdris);
                }
            }
            // Skips body bytes past the last element so the caller's next read starts after this
            // record.
            xdris.skip(basepos - xdris.getPosition());
        }

        #endregion
        #region IKVM.NET Type Interop

        /// <summary>
        ///   <para>Allow Implicit cast from C# Type to Java Interface Type: java.io.Serializable</para>
        /// </summary>
        public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.GhostVolBundle value) {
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
        protected GhostVolBundle(SerializationInfo info, StreamingContext context) {
            Serialization.readObject(this, info);
        }
        #endregion 
    }
}
