/*
 * Wraps an int code for a drive channel's condition, named by constants 0 to 2 for optimal,
 * degraded and hardware-failed, and carries it as one bare XDR int with no length prefix. Copies,
 * setters and the decoder all store the raw int without checking it against the constants.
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
public class DriveChannelState : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // 0 by default, which matches DRIVE_CHANNEL_STATE_OPTIMAL.
        private int value;
        
        private const long serialVersionUID = 1L;
        public const int DRIVE_CHANNEL_STATE_OPTIMAL = 0;
        public const int DRIVE_CHANNEL_STATE_DEGRADED = 1;
        public const int DRIVE_CHANNEL_STATE_HW_FAILED = 2;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelState() {
        }
        
        // Writes no length mark, so it depends on the enclosing DriveChannel record's bracket.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros) {
            xdros.putInt(this.value);
        }
        
        // Reads exactly one int; reading more or less would shift where DriveChannel finds the
        // degrade reason that follows.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris) {
            this.value = xdris.getInt();
        }
        
        // Copies only the int; dcs must be non-null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelState(DriveChannelState dcs) {
            this.value = dcs.value;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelState(int i) {
            this.value = i;
        }
        
        public virtual int getValue() {
            return this.value;
        }
        
        public virtual void setValue(int i) {
            this.value = i;
        }
        
        public static implicit operator java.io.Serializable(DriveChannelState a) {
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
        protected DriveChannelState(SerializationInfo si, StreamingContext sc) {
            ikvm.@internal.Serialization.readObject((object)this, si);
        }
    }
}
