/*
 * Describes what a drive channel is attached to as a tagged union: a DriveChannelParentType code
 * selects whether a controller reference, a minihub reference or nothing goes with it. Encoding
 * writes the code and then only the selected reference inside a length-bracketed record. Decoding
 * reads the code first, uses it to pick which reference to fill, then skips to the record's end.
 * Both references are held at all times, but only the one that matches the code goes on the wire.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using devmgr.versioned;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol {
[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
[Serializable]
[SourceFile(null)]
public class DriveChannelParent : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // The selector: value 2 (CONTROLLER) picks controllerRef and value 1 (MINIHUB) picks
        // minihubRef.
        private DriveChannelParentType driveChannelParent;
        
        private ControllerRef controllerRef;
        
        private ComponentRef minihubRef;
        
        private const long serialVersionUID = 1L;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelParent() {
            this.driveChannelParent = new DriveChannelParentType();
            this.controllerRef = new ControllerRef();
            this.minihubRef = new ComponentRef();
        }
        
        // dcp must be non-null; the copy gets its own nested objects built from dcp's.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelParent(DriveChannelParent dcp) {
            this.driveChannelParent = new DriveChannelParentType();
            this.controllerRef = new ControllerRef();
            this.minihubRef = new ComponentRef();
            // Copies the source's objects, including the arm not selected by the type.
            this.driveChannelParent = new DriveChannelParentType(dcp.driveChannelParent);
            this.controllerRef = new ControllerRef(dcp.controllerRef);
            this.minihubRef = new ComponentRef(dcp.minihubRef);
        }
        
        // Returns the live selector, so changing its value also changes which reference the next
        // encode writes.
        public virtual DriveChannelParentType getDriveChannelParent() {
            return this.driveChannelParent;
        }
        
        public virtual void setDriveChannelParent(DriveChannelParentType dcpt) {
            this.driveChannelParent = dcpt;
        }
        
        public virtual ControllerRef getControllerRef() {
            return this.controllerRef;
        }
        
        public virtual void setControllerRef(ControllerRef cr) {
            this.controllerRef = cr;
        }
        
        public virtual ComponentRef getMinihubRef() {
            return this.minihubRef;
        }
        
        public virtual void setMinihubRef(ComponentRef cr) {
            this.minihubRef = cr;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros) {
            // The switch comes after the selector is written because xdrDecode reads the selector
            // first to learn which reference follows.
            int mark = xdros.prepareLength();
            this.driveChannelParent.xdrEncode(xdros);
            // Example: value 2 writes the selector int and then controllerRef; value 0, or a value
            // with no case such as 5, writes only the selector.
            switch (this.driveChannelParent.getValue()) {
            case 2:
                this.controllerRef.xdrEncode(xdros);
                break;
            case 1:
                this.minihubRef.xdrEncode(xdros);
                break;
            case 0:
                break;
            }
            xdros.setLength(mark);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris) {
            // Unlike the other records there are no per-field position checks: the selector and
            // the chosen reference are always read, and the end offset is used only by the final
            // skip.
            int xdrpad = xdris.getInt() + xdris.getPosition();
            this.driveChannelParent.xdrDecode(xdris);
            // The reference that is not selected is left untouched and keeps whatever it held
            // before decoding.
            switch (this.driveChannelParent.getValue()) {
            case 2:
                this.controllerRef.xdrDecode(xdris);
                break;
            case 1:
                this.minihubRef.xdrDecode(xdris);
                break;
            case 0:
                break;
            }
            // Drops anything the record holds past the chosen reference, leaving the stream at the
            // record's end.
            xdris.skip(xdrpad - xdris.getPosition());
        }
        
        public static implicit operator java.io.Serializable(DriveChannelParent a) {
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = a;
            return result;
        }
        
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo si, StreamingContext sc) {
            // Delegates to the IKVM runtime, which writes the selector and both references into
            // si.
            ikvm.@internal.@Serialization.writeObject((object)this, si);
        }
        
        void ISerializable.GetObjectData(SerializationInfo si, StreamingContext sc) {
            this.GetObjectData(si, sc);
        }
        
        [HideFromJava]
        protected DriveChannelParent(SerializationInfo si, StreamingContext sc) {
            ikvm.@internal.Serialization.readObject((object)this, si);
        }
    }
}
