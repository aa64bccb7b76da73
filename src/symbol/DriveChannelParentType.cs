/*
 * Holds the int code that selects the kind of parent a drive channel has, named by three
 * constants, and carries it as one bare XDR int without a length prefix. DriveChannelParent
 * switches on this value to choose which reference to encode or decode, so the constants must stay
 * in step with that switch.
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
public class DriveChannelParentType : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Defaults to 0, which is PARENT_UNKNOWN; nothing checks the value when it is set, passed
        // to a constructor or decoded.
        private int value;
        
        private const long serialVersionUID = 1L;
        public const int PARENT_UNKNOWN = 0;
        public const int MINIHUB = 1;
        public const int CONTROLLER = 2;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelParentType() {
        }
        
        // Writes a single int with no length mark; the enclosing DriveChannelParent record
        // supplies the framing.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros) {
            xdros.putInt(this.value);
        }
        
        public virtual int getValue() {
            return this.value;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris) {
            this.value = xdris.getInt();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelParentType(DriveChannelParentType dcpt) {
            this.value = dcpt.value;
        }
        
        // Accepts any int, e.g. 7, which DriveChannelParent then treats like PARENT_UNKNOWN by
        // writing no reference.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelParentType(int i) {
            this.value = i;
        }
        
        public virtual void setValue(int i) {
            this.value = i;
        }
        
        public static implicit operator java.io.Serializable(DriveChannelParentType a) {
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = a;
            return result;
        }
        
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo si, StreamingContext sc) {
            // Delegates to the IKVM runtime, which writes the value field into si.
            ikvm.@internal.@Serialization.writeObject((object)this, si);
        }
        
        void ISerializable.GetObjectData(SerializationInfo si, StreamingContext sc) {
            this.GetObjectData(si, sc);
        }
        
        [HideFromJava]
        protected DriveChannelParentType(SerializationInfo si, StreamingContext sc) {
            ikvm.@internal.Serialization.readObject((object)this, si);
        }
    }
}
