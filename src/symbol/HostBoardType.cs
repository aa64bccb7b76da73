/*
 * Wraps one int host board type code, with named constants 1 through 11, and encodes it as a
 * single bare XDR int with no length prefix. HostBoardTypeData reads this code to decide whether
 * board-specific data follows, so these numbers are part of that record's wire layout. No range
 * check is made, and unknown codes pass through encode and decode unchanged.
 */
using System;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
    [Serializable]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
    public class HostBoardType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        // Numbering starts at 1, but a default-constructed instance holds 0. That value matches
        // none of these constants until a value is set or decoded.
        public const int HB_TYPE_UNKNOWN = 1;

        public const int HB_TYPE_4PORT_FC = 2;

        public const int HB_TYPE_20PORT_SWITCHED_FC = 3;

        public const int HB_TYPE_1PORT_SAS = 4;

        public const int HB_TYPE_2PORT_FC = 5;

        public const int HB_TYPE_2PORT_ISCSI = 6;

        public const int HB_TYPE_2PORT_SAS = 7;

        // This is the only code for which HostBoardTypeData writes and reads its extra two-port
        // record.
        public const int HB_TYPE_2PORT_IB = 8;

        public const int HB_TYPE_8PORT_FC = 9;

        public const int HB_TYPE_4PORT_ISCSI = 10;

        public const int HB_TYPE_4PORT_SAS = 11;

        // Keeps any int, including values outside the listed constants.
        private int value;

        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostBoardType()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Writes one int with no length prefix, so a reader needs no size to step past it.
            xdros.putInt(value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Overwrites value with the next int. The caller must already have positioned the
            // stream on it.
            value = xdris.getInt();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostBoardType(devmgr.versioned.symbol.HostBoardType hbt)
        {
            // Copies the code, so later changes to hbt do not reach this instance.
            value = hbt.value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostBoardType(int i)
        {
            // Stores the code without checking it. For example, new HostBoardType(42) encodes 42.
            value = i;
        }

        public virtual int getValue()
        {
            return value;
        }

        public virtual void setValue(int i)
        {
            this.value = i;
        }

        // Wraps the object in the java.io.Serializable value for callers that expect that
        // interface type.
        public static implicit operator global::java.io.Serializable(devmgr.versioned.symbol.HostBoardType value) { global::java.io.Serializable __dummy; __dummy.__n419d09ce27d40ccf8a2fb2a7 = value; return __dummy; }
        // Routes .NET serialization through IKVM's writeObject, separately from the XDR methods.
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1) { GetObjectData(p0, p1); }
        [global::IKVM.Attributes.HideFromJava]
        protected HostBoardType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
    }
}
