/*
 * Carries a volume's cache settings (eight on/off flags, a nested CacheFlushModifier and a
 * read-ahead multiplier) and converts them to and from a length-prefixed XDR record. The wire
 * order is the eight flags, then the flush modifier, then the multiplier, which differs from the
 * order the fields are declared in; xdrEncode and xdrDecode must keep to the same sequence.
 * xdrDecode reads only as many fields as the record holds and skips any extra bytes, so records
 * with fewer or more trailing fields still decode. The flush modifier is exchanged by reference
 * through its getter and setter, and xdrDecode fills it in place.
 */
namespace devmgr.versioned.symbol {
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    
    
    [System.SerializableAttribute()]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
            "devmgr.versioned.jrpc.XDRType",
            "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [IKVM.Attributes.SourceFileAttribute(null)]
    public class VolumeCache : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Both public constructors create this object. xdrEncode and xdrDecode call it directly,
        // so setting it to null makes them throw NullReferenceException when they reach it.
        private CacheFlushModifier cacheFlushModifier;
        
        // This is the first of eight flags. Each is written and read as an XDR boolean, in the
        // order declared here.
        private bool cwob;
        
        private bool enterpriseCacheDump;
        
        private bool mirrorActive;
        
        private bool mirrorEnable;
        
        private bool readCacheActive;
        
        private bool readCacheEnable;
        
        private bool writeCacheActive;
        
        private bool writeCacheEnable;
        
        // A plain int with no range check. It goes on the wire last, after the flush modifier.
        private int readAheadMultiplier;
        
        private const long serialVersionUID = 1L;
        
        // All flags start false and the multiplier at 0. Only the flush modifier is allocated.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeCache() {
            
            #line 47
            this.cacheFlushModifier = new CacheFlushModifier();
        }
        
        // Reserves the length slot, writes the flags, then the flush modifier, then the
        // multiplier, and fills in the length afterwards so a reader can find the record's end.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            
            #line 152
            int lengthPosition = xdros.prepareLength();
            
            #line 154
            xdros.putBoolean(this.cwob);
            
            #line 155
            xdros.putBoolean(this.enterpriseCacheDump);
            
            #line 156
            xdros.putBoolean(this.mirrorActive);
            
            #line 157
            xdros.putBoolean(this.mirrorEnable);
            
            #line 158
            xdros.putBoolean(this.readCacheActive);
            
            #line 159
            xdros.putBoolean(this.readCacheEnable);
            
            #line 160
            xdros.putBoolean(this.writeCacheActive);
            
            #line 161
            xdros.putBoolean(this.writeCacheEnable);
            
            #line 179
            // The modifier writes itself inline between the flags and the multiplier, and the
            // bytes it writes count toward this record's length.
            this.cacheFlushModifier.xdrEncode(xdros);
            
            #line 165
            xdros.putInt(this.readAheadMultiplier);
            
            #line 167
            // Must come after the last field so the length covers the whole body.
            xdros.setLength(lengthPosition);
        }
        
        // Mirrors xdrEncode field for field, with each read guarded by the end position. With
        // XDR's four-byte booleans, a record of length 32 holds exactly the eight flags, so the
        // guard fails before the flush modifier and the multiplier, and both keep their current
        // values.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            
            #line 170
            // getInt runs before getPosition, so the end is counted from just after the length
            // word.
            int endPosition = xdris.getInt() + xdris.getPosition();
            
            #line 173
            if (xdris.getPosition() < endPosition) {
                
                #line 175
                this.cwob = xdris.getBoolean();
            }
            
            #line 177
            if (xdris.getPosition() < endPosition) {
                
                #line 179
                this.enterpriseCacheDump = xdris.getBoolean();
            }
            
            #line 181
            if (xdris.getPosition() < endPosition) {
                
                #line 183
                this.mirrorActive = xdris.getBoolean();
            }
            
            #line 185
            if (xdris.getPosition() < endPosition) {
                
                #line 187
                this.mirrorEnable = xdris.getBoolean();
            }
            
            #line 189
            if (xdris.getPosition() < endPosition) {
                
                #line 191
                this.readCacheActive = xdris.getBoolean();
            }
            
            #line 193
            if (xdris.getPosition() < endPosition) {
                
                #line 195
                this.readCacheEnable = xdris.getBoolean();
            }
            
            #line 197
            if (xdris.getPosition() < endPosition) {
                
                #line 199
                this.writeCacheActive = xdris.getBoolean();
            }
            
            #line 201
            if (xdris.getPosition() < endPosition) {
                
                #line 203
                this.writeCacheEnable = xdris.getBoolean();
            }
            
            #line 205
            if (xdris.getPosition() < endPosition) {
                
                #line 223
                // Decodes into the current modifier object in place, so anyone who took it from
                // getCacheFlushModifier sees the new values.
                this.cacheFlushModifier.xdrDecode(xdris);
            }
            
            #line 209
            if (xdris.getPosition() < endPosition) {
                
                #line 211
                this.readAheadMultiplier = xdris.getInt();
            }
            
            #line 213
            // Skips the bytes past the known fields and leaves the stream at the start of whatever
            // follows this record. The count is zero when the fields fill the record exactly.
            xdris.skip(endPosition - xdris.getPosition());
        }
        
        // Copies every flag and the multiplier, and gives the copy its own CacheFlushModifier
        // built from the source's. setCacheFlushModifier on one object therefore does not change
        // the other. A null source throws NullReferenceException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeCache(VolumeCache vc) {
            
            #line 47
            this.cacheFlushModifier = new CacheFlushModifier();
            
            #line 48
            this.cwob = vc.cwob;
            
            #line 49
            this.enterpriseCacheDump = vc.enterpriseCacheDump;
            
            #line 50
            this.mirrorActive = vc.mirrorActive;
            
            #line 51
            this.mirrorEnable = vc.mirrorEnable;
            
            #line 52
            this.readCacheActive = vc.readCacheActive;
            
            #line 53
            this.readCacheEnable = vc.readCacheEnable;
            
            #line 54
            this.writeCacheActive = vc.writeCacheActive;
            
            #line 55
            this.writeCacheEnable = vc.writeCacheEnable;
            
            #line 56
            // Replaces the empty modifier created above with one built from the source's.
            this.cacheFlushModifier = new CacheFlushModifier(vc.cacheFlushModifier);
            
            #line 57
            this.readAheadMultiplier = vc.readAheadMultiplier;
        }
        
        public virtual bool getCwob() {
            
            #line 64
            return this.cwob;
        }
        
        // Converts b to 0 or 1 and back, so the stored flag always equals b. The other flag
        // setters below work the same way.
        public virtual void setCwob(bool b) {
            
            #line 65
            int flag = b ? 1 : 0;
            
            #line 64
            this.cwob = flag != 0;
        }
        
        public virtual bool getEnterpriseCacheDump() {
            
            #line 71
            return this.enterpriseCacheDump;
        }
        
        public virtual void setEnterpriseCacheDump(bool b) {
            
            #line 72
            int flag = b ? 1 : 0;
            
            #line 71
            this.enterpriseCacheDump = flag != 0;
        }
        
        public virtual bool getMirrorActive() {
            
            #line 78
            return this.mirrorActive;
        }
        
        public virtual void setMirrorActive(bool b) {
            
            #line 79
            int flag = b ? 1 : 0;
            
            #line 78
            this.mirrorActive = flag != 0;
        }
        
        public virtual bool getMirrorEnable() {
            
            #line 85
            return this.mirrorEnable;
        }
        
        public virtual void setMirrorEnable(bool b) {
            
            #line 86
            int flag = b ? 1 : 0;
            
            #line 85
            this.mirrorEnable = flag != 0;
        }
        
        public virtual bool getReadCacheActive() {
            
            #line 92
            return this.readCacheActive;
        }
        
        public virtual void setReadCacheActive(bool b) {
            
            #line 93
            int flag = b ? 1 : 0;
            
            #line 92
            this.readCacheActive = flag != 0;
        }
        
        public virtual bool getReadCacheEnable() {
            
            #line 99
            return this.readCacheEnable;
        }
        
        public virtual void setReadCacheEnable(bool b) {
            
            #line 100
            int flag = b ? 1 : 0;
            
            #line 99
            this.readCacheEnable = flag != 0;
        }
        
        public virtual bool getWriteCacheActive() {
            
            #line 106
            return this.writeCacheActive;
        }
        
        public virtual void setWriteCacheActive(bool b) {
            
            #line 107
            int flag = b ? 1 : 0;
            
            #line 106
            this.writeCacheActive = flag != 0;
        }
        
        public virtual bool getWriteCacheEnable() {
            
            #line 113
            return this.writeCacheEnable;
        }
        
        public virtual void setWriteCacheEnable(bool b) {
            
            #line 114
            int flag = b ? 1 : 0;
            
            #line 113
            this.writeCacheEnable = flag != 0;
        }
        
        // Returns the held object, not a copy, so changes to it are encoded next time.
        public virtual CacheFlushModifier getCacheFlushModifier() {
            
            #line 120
            return this.cacheFlushModifier;
        }
        
        // Stores the reference as given. It must be non-null for encode and decode.
        public virtual void setCacheFlushModifier(CacheFlushModifier cfm) {
            
            #line 120
            this.cacheFlushModifier = cfm;
        }
        
        public virtual int getReadAheadMultiplier() {
            
            #line 127
            return this.readAheadMultiplier;
        }
        
        // Stores i without checking its range. Negative values are encoded as they are.
        public virtual void setReadAheadMultiplier(int i) {
            
            #line 127
            this.readAheadMultiplier = i;
        }
        
        // Each conversion wraps the object in a new IKVM wrapper for APIs that take
        // java.io.Serializable.
        public static implicit operator java.io.Serializable(VolumeCache value) {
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
        
        // Restores all fields through the IKVM helper instead of running the public constructors.
        [IKVM.Attributes.HideFromJava]
        protected VolumeCache(SerializationInfo info, StreamingContext context) {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
