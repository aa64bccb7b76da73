/*
 * Holds a host board type code plus a two-port record that only matters for one type. Both are
 * encoded as a length-prefixed body in which the record appears only when the code is
 * HB_TYPE_2PORT_IB. Decoding reads the type first and lets its value decide whether to read the
 * record, then skips any bytes left in the body. The getters hand out the live inner objects, so
 * decoding and callers change the same instances.
 */
using System;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
    [Serializable]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
    public class HostBoardTypeData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        // Always encoded and decoded before the dual-port data, because its value decides whether
        // that data is on the wire at all.
        private devmgr.versioned.symbol.HostBoardType type;

        // Appears on the wire only when type is 8. For other types it is neither written nor read
        // and keeps whatever it held.
        private devmgr.versioned.symbol.HostBoard2PortIbTypeData dualPortIbTypeData;

        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostBoardTypeData()
        {
            // Both parts exist from the start, so xdrDecode can decode into them without
            // allocating.
            type = new devmgr.versioned.symbol.HostBoardType();
            dualPortIbTypeData = new devmgr.versioned.symbol.HostBoard2PortIbTypeData();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // setLength fills the slot reserved here once the optional part is written, so the
            // stored length differs by type.
            int def_len_pos = xdros.prepareLength();
            type.xdrEncode(xdros);
            {
                // For example, type 8 writes the type int and then the two-port body, while type 2
                // writes only the type int.
                if (type.getValue() == devmgr.versioned.symbol.HostBoardType.HB_TYPE_2PORT_IB)
                {
                    dualPortIbTypeData.xdrEncode(xdros);
                }
            }
            xdros.setLength(def_len_pos);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Unlike the other length-prefixed records here, the type is read without first
            // checking the position against the end.
            int def_len = xdris.getInt() + xdris.getPosition();
            type.xdrDecode(xdris);
            {
                // Tests the code just decoded, so the choice follows the stream rather than the
                // value held before.
                if (type.getValue() == devmgr.versioned.symbol.HostBoardType.HB_TYPE_2PORT_IB)
                {
                    dualPortIbTypeData.xdrDecode(xdris);
                }
            }
            // Discards trailing bytes that this class does not read, keeping the stream aligned on
            // the next item.
            xdris.skip(def_len - xdris.getPosition());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostBoardTypeData(devmgr.versioned.symbol.HostBoardTypeData hbtd)
        {
            // These fresh objects are overwritten at once by copies of the source's type and IB
            // data.
            type = new devmgr.versioned.symbol.HostBoardType();
            dualPortIbTypeData = new devmgr.versioned.symbol.HostBoard2PortIbTypeData();
            // Both parts are rebuilt through copy constructors, so the copy shares no inner
            // objects with hbtd.
            type = new devmgr.versioned.symbol.HostBoardType(hbtd.type);
            dualPortIbTypeData = new devmgr.versioned.symbol.HostBoard2PortIbTypeData(hbtd.dualPortIbTypeData);
        }

        public virtual devmgr.versioned.symbol.HostBoardType getType()
        {
            return type;
        }

        public virtual void setType(devmgr.versioned.symbol.HostBoardType hbt)
        {
            type = hbt;
        }

        // Returns the live object. For types other than 8, its contents are not carried by
        // xdrEncode.
        public virtual devmgr.versioned.symbol.HostBoard2PortIbTypeData getDualPortIbTypeData()
        {
            return dualPortIbTypeData;
        }

        public virtual void setDualPortIbTypeData(devmgr.versioned.symbol.HostBoard2PortIbTypeData hbpitd)
        {
            dualPortIbTypeData = hbpitd;
        }

        public static implicit operator global::java.io.Serializable(devmgr.versioned.symbol.HostBoardTypeData value) { global::java.io.Serializable __dummy; __dummy.__n419d09ce27d40ccf8a2fb2a7 = value; return __dummy; }
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1) { GetObjectData(p0, p1); }
        [global::IKVM.Attributes.HideFromJava]
        protected HostBoardTypeData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
    }
}
