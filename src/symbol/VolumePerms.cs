/*
 * Carries ten on/off permissions for a volume and moves them across the wire as one record. The
 * flags say whether the volume may be mapped to a LUN, snapshotted, formatted, reconfigured, used
 * as mirror primary or secondary, used as copy source or target, and read or written. xdrEncode
 * writes the flags in a fixed order behind a length prefix, and xdrDecode reads them back in that
 * order, stopping at the recorded length so writers with fewer or more flags still interoperate.
 * Instances can also be duplicated with the copy constructor or through .NET serialization.
 */
namespace devmgr.versioned.symbol {
    using System;
    using java.io;
    using java.lang;
    
    [global::System.Serializable()]
    [global::IKVM.Attributes.Implements(new string[] {
            "devmgr.versioned.jrpc.XDRType",
            "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [global::IKVM.Attributes.SourceFile(null)]
    public class VolumePerms : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        
        // Every flag starts false on a fresh instance, and a decoded flag keeps that value when
        // the record ends before it.
        private bool mapToLUN;
        
        private bool snapShot;
        
        private bool format;
        
        private bool reconfigure;
        
        private bool mirrorPrimary;
        
        private bool mirrorSecondary;
        
        private bool copySource;
        
        private bool copyTarget;
        
        private bool readable;
        
        private bool writable;
        
        // Version tag checked by Java serialization through the IKVM bridge; changing it breaks
        // deserializing instances stored under the old value.
        private const long serialVersionUID = 1L;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumePerms() {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
            // Reserves room for the byte count, which setLength fills in once all ten flags are
            // written.
            int xdrLengthPos = xdros.prepareLength();
            // xdrDecode reads the flags in this exact order, so reordering here breaks every
            // reader; new flags go after writable.
            xdros.putBoolean(this.mapToLUN);
            xdros.putBoolean(this.snapShot);
            xdros.putBoolean(this.format);
            xdros.putBoolean(this.reconfigure);
            xdros.putBoolean(this.mirrorPrimary);
            xdros.putBoolean(this.mirrorSecondary);
            xdros.putBoolean(this.copySource);
            xdros.putBoolean(this.copyTarget);
            xdros.putBoolean(this.readable);
            xdros.putBoolean(this.writable);
            // Has to follow the last flag, or the stored length excludes it.
            xdros.setLength(xdrLengthPos);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
            // getInt consumes the prefix before getPosition runs, so the sum is the absolute end
            // offset of the record's payload.
            int xdrLengthPos = (xdris.getInt() + xdris.getPosition());
            // Each flag is read only while payload remains. For example, a record holding only the
            // first eight flags stops before readable and writable, which then keep their current
            // values: false on a fresh instance, or whatever an earlier decode or setter left.
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.mapToLUN = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.snapShot = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.format = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.reconfigure = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.mirrorPrimary = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.mirrorSecondary = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.copySource = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.copyTarget = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.readable = xdris.getBoolean();
            }
            if ((xdris.getPosition() < xdrLengthPos)) {
                this.writable = xdris.getBoolean();
            }
            // Skips flags appended by a newer writer, leaving the stream at the start of whatever
            // follows; when nothing is left over the count is zero.
            xdris.skip((xdrLengthPos - xdris.getPosition()));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumePerms(VolumePerms vp) {
            this.mapToLUN = vp.mapToLUN;
            this.snapShot = vp.snapShot;
            this.format = vp.format;
            this.reconfigure = vp.reconfigure;
            this.mirrorPrimary = vp.mirrorPrimary;
            this.mirrorSecondary = vp.mirrorSecondary;
            this.copySource = vp.copySource;
            this.copyTarget = vp.copyTarget;
            this.readable = vp.readable;
            this.writable = vp.writable;
        }
        
        public virtual bool getMapToLUN() {
            return this.mapToLUN;
        }
        
        public virtual void setMapToLUN(bool b) {
            // The detour through an int stores b unchanged; every setter below does the same.
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.mapToLUN = tempVar != 0;
        }
        
        public virtual bool getSnapShot() {
            return this.snapShot;
        }
        
        public virtual void setSnapShot(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.snapShot = tempVar != 0;
        }
        
        public virtual bool getFormat() {
            return this.format;
        }
        
        public virtual void setFormat(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.format = tempVar != 0;
        }
        
        public virtual bool getReconfigure() {
            return this.reconfigure;
        }
        
        public virtual void setReconfigure(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.reconfigure = tempVar != 0;
        }
        
        public virtual bool getMirrorPrimary() {
            return this.mirrorPrimary;
        }
        
        public virtual void setMirrorPrimary(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.mirrorPrimary = tempVar != 0;
        }
        
        public virtual bool getMirrorSecondary() {
            return this.mirrorSecondary;
        }
        
        public virtual void setMirrorSecondary(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.mirrorSecondary = tempVar != 0;
        }
        
        public virtual bool getCopySource() {
            return this.copySource;
        }
        
        public virtual void setCopySource(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.copySource = tempVar != 0;
        }
        
        public virtual bool getCopyTarget() {
            return this.copyTarget;
        }
        
        public virtual void setCopyTarget(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.copyTarget = tempVar != 0;
        }
        
        public virtual bool getReadable() {
            return this.readable;
        }
        
        public virtual void setReadable(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.readable = tempVar != 0;
        }
        
        public virtual bool getWritable() {
            return this.writable;
        }
        
        public virtual void setWritable(bool b) {
            bool _ = b;
            int tempVar = _ ? 1 : 0;
            this.writable = tempVar != 0;
        }
        
        [global::IKVM.Attributes.HideFromJava()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        // Explicit interface member that forwards to the overridable method, so subclasses can
        // change what is written.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) {
            GetObjectData(p0, p1);
        }

        [global::IKVM.Attributes.HideFromJava()]
        protected VolumePerms(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
