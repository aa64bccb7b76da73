/*
 * Holds two per-volume arrays, reconstruction priorities as ints and a list of flags, and converts
 * them to and from a length-prefixed XDR record in which each array is a count followed by its
 * elements. The arrays are stored and returned by reference, and the copy constructor shares them
 * instead of duplicating them. Before reading elements, xdrDecode checks each count against the
 * bytes left in the record and throws IllegalArgumentException when the count is negative or
 * larger than that.
 */
namespace devmgr.versioned.symbol {
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    
    
    [System.SerializableAttribute()]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
            "devmgr.versioned.jrpc.XDRType",
            "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [IKVM.Attributes.SourceFileAttribute(null)]
    public class VolumeChangeableProperties : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // May be null. xdrEncode writes a null array the same way as an empty one, so after a
        // round trip it comes back as an empty array.
        private int[] reconPriority;
        
        private bool[] preReadRedundancyCheckEnabled;
        
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeChangeableProperties() {
        }
        
        // Copies only the array references, so changing an element through either object changes
        // both.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeChangeableProperties(VolumeChangeableProperties vcp) {
            
            #line 263
            this.reconPriority = vcp.reconPriority;
            
            #line 264
            this.preReadRedundancyCheckEnabled = vcp.preReadRedundancyCheckEnabled;
        }
        
        // Returns the stored array itself. Edits made to it are encoded next time.
        public virtual int[] getReconPriority() {
            
            #line 271
            return this.reconPriority;
        }
        
        public virtual void setReconPriority(int[] iarr) {
            
            #line 271
            this.reconPriority = iarr;
        }
        
        public virtual bool[] getPreReadRedundancyCheckEnabled() {
            
            #line 278
            return this.preReadRedundancyCheckEnabled;
        }
        
        public virtual void setPreReadRedundancyCheckEnabled(bool[] barr) {
            
            #line 278
            this.preReadRedundancyCheckEnabled = barr;
        }
        
        // Writes each array as a count followed by its elements, inside one length-prefixed
        // record. With XDR's four-byte words, priorities {5, 7} and a null flag array give a body
        // of 4 + 8 + 4 = 16 bytes.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            
            #line 286
            int lengthPosition = xdros.prepareLength();
            
            #line 287
            // A null array counts as zero elements, so only its count is written.
            int count = this.reconPriority != null ? this.reconPriority.Length : 0;
            
            #line 288
            xdros.putInt(count);
            for (int i = 0; i < count; i++) {
                
                #line 290
                xdros.putInt(this.reconPriority[i]);
            }
            
            #line 293
            count = this.preReadRedundancyCheckEnabled != null ? this.preReadRedundancyCheckEnabled.Length : 0;
            
            #line 294
            xdros.putInt(count);
            for (int i = 0; i < count; i++) {
                
                #line 296
                xdros.putBoolean(this.preReadRedundancyCheckEnabled[i]);
            }
            
            #line 301
            xdros.setLength(lengthPosition);
        }
        
        // Reads each array only if the record still has bytes left. A record that ends after the
        // priorities leaves the flag array at its current value, which may be null.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            
            #line 303
            int endPosition = xdris.getInt() + xdris.getPosition();
            
            #line 306
            if (xdris.getPosition() < endPosition) {
                
                #line 308
                int count = xdris.getInt();
                
                #line 310
                // Rejects the count before any element is read. With 12 bytes left, a count of 3
                // passes, while 20 or -1 throws.
                this.checkCount(count, endPosition - xdris.getPosition());
                // Elements are collected in a list and turned into a new array, which replaces the
                // old array instead of filling it.
                System.Collections.Generic.List<int> values = new System.Collections.Generic.List<int>();
                
                #line 312
                int i = 0;
                
                #line 317
                while (i < count) {
                    
                    #line 319
                    values.Add(xdris.getInt());
                    
                    #line 317
                    i++;
                }
                
                #line 313
                this.reconPriority = values.ToArray();
            }
            
            #line 322
            if (xdris.getPosition() < endPosition) {
                
                #line 324
                int count = xdris.getInt();
                
                #line 326
                // Applies the same bound to the flag count, measured from the bytes left after the
                // priorities.
                this.checkCount(count, endPosition - xdris.getPosition());
                System.Collections.Generic.List<bool> values = new System.Collections.Generic.List<bool>();
                
                #line 328
                int i = 0;
                
                #line 333
                while (i < count) {
                    
                    #line 335
                    values.Add(xdris.getBoolean());
                    
                    #line 333
                    i++;
                }
                
                #line 329
                this.preReadRedundancyCheckEnabled = values.ToArray();
            }
            
            #line 338
            // Moves past any trailing bytes the two arrays did not use.
            xdris.skip(endPosition - xdris.getPosition());
        }
        
        // Each element takes at least one byte, so a count above the remaining bytes cannot fit in
        // the record. The IllegalArgumentException it throws leaves xdrDecode as a Java exception,
        // not as an RPCError.
        private void checkCount(int count, int remaining) {
            if (count < 0 || count > remaining) {
                throw new java.lang.IllegalArgumentException("Invalid array length: " + count);
            }
        }
        
        // Each conversion returns a new IKVM wrapper so the object can be passed as
        // java.io.Serializable.
        public static implicit operator java.io.Serializable(VolumeChangeableProperties value) {
            return new ikvm.@internal.SerializableWrapper(value);
        }

        // Delegates .NET serialization to the IKVM helper, behind a serialization-formatter
        // permission demand.
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
        [IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            this.GetObjectData(info, context);
        }
        
        // Restores both arrays through the IKVM helper during deserialization.
        [IKVM.Attributes.HideFromJava]
        protected VolumeChangeableProperties(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
