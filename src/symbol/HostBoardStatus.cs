/*
 * Wraps one int status code, with named constants 0 through 6, and encodes it as a single XDR int.
 * Unlike the record types beside it, neither encode nor decode uses a length prefix, so the code
 * takes exactly one int on the wire. Nothing checks that the value is one of the constants, so any
 * int survives a round trip unchanged.
 */
using System;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
    [Serializable]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
    public class HostBoardStatus : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        // The default constructor leaves value at 0, so a new instance reads as this code until it
        // is set or decoded.
        public const int HB_STAT_UNKNOWN = 0;

        public const int HB_STAT_OPTIMAL = 1;

        public const int HB_STAT_NEEDS_ATTENTION = 2;

        public const int HB_STAT_NOT_PRESENT = 3;

        public const int HB_STAT_DEGRADED = 4;

        public const int HB_STAT_FAILED = 5;

        public const int HB_STAT_DIAG_IN_PROGRESS = 6;

        // The raw code. It may hold any int, including ones not listed above.
        private int value;

        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostBoardStatus()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Writes the bare int with no length prefix, so the reader must know this position
            // holds a status.
            xdros.putInt(value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Reads exactly one int and has no end marker. An extra or missing int ahead of it
            // shifts this and every later read.
            value = xdris.getInt();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostBoardStatus(devmgr.versioned.symbol.HostBoardStatus hbs)
        {
            // Copies the int, so the two objects are independent afterwards.
            value = hbs.value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostBoardStatus(int i)
        {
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

        // Wraps the object in the java.io.Serializable value, so it can be passed where that Java
        // interface type is expected.
        public static implicit operator global::java.io.Serializable(devmgr.versioned.symbol.HostBoardStatus value) { global::java.io.Serializable __dummy; __dummy.__n419d09ce27d40ccf8a2fb2a7 = value; return __dummy; }
        // Routes .NET serialization through IKVM's writeObject, separately from the XDR methods.
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1) { GetObjectData(p0, p1); }
        [global::IKVM.Attributes.HideFromJava]
        protected HostBoardStatus(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
    }
}
