/*
 * Wraps one int code saying why a drive channel was degraded, with named constants for codes 0 to
 * 6, and carries it as a single bare XDR int with no length prefix. No path checks the stored
 * value against the constants, so any int that is set, passed to a constructor or decoded is kept
 * as is.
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
public class DriveChannelDegradeReason : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Defaults to 0, which equals DEGRADE_REASON_NONE, when the no-argument constructor is
        // used.
        private int value;
        
        private const long serialVersionUID = 1L;
        public const int DEGRADE_REASON_NONE = 0;
        public const int DEGRADE_REASON_THRESHOLD_EXCEEDED = 1;
        public const int DEGRADE_REASON_ADMIN_REQUEST = 2;
        public const int DEGRADE_REASON_SOC_NOT_OPERATIONAL = 3;
        public const int DEGRADE_REASON_SOC_EEPROM_FAILURE = 4;
        public const int DEGRADE_REASON_CLEAR_HW_FAILURE = 5;
        public const int DEGRADE_REASON_CONTROLLER_ACTION = 6;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelDegradeReason() {
        }
        
        // Unlike the composite types, this writes only the int with no length mark, so readers
        // rely on its fixed place; DriveChannel writes it right after the state.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros) {
            xdros.putInt(this.value);
        }
        
        // Reads exactly one int with no range check, so an unknown code such as 9 is stored
        // unchanged.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris) {
            this.value = xdris.getInt();
        }
        
        // Copies only the int, so the new instance is independent of dcdr; dcdr must be non-null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelDegradeReason(DriveChannelDegradeReason dcdr) {
            this.value = dcdr.value;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelDegradeReason(int i) {
            this.value = i;
        }
        
        public virtual int getValue() {
            return this.value;
        }
        
        public virtual void setValue(int i) {
            this.value = i;
        }
        
        // Wraps the reference in a java.io.Serializable value for code that expects that Java
        // interface type.
        public static implicit operator java.io.Serializable(DriveChannelDegradeReason a) {
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = a;
            return result;
        }
        
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo si, StreamingContext sc) {
            ikvm.@internal.@Serialization.writeObject((object)this, si);
        }
        
        void ISerializable.GetObjectData(SerializationInfo si, StreamingContext sc) {
            this.GetObjectData(si, sc);
        }
        
        [HideFromJava]
        protected DriveChannelDegradeReason(SerializationInfo si, StreamingContext sc) {
            // The IKVM runtime restores the value field from si in place of the normal
            // constructors.
            ikvm.@internal.Serialization.readObject((object)this, si);
        }
    }
}
