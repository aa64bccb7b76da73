/*
 * Identifies one management client record by a group identifier, a reserved integer and a record
 * number, and reads and writes that triple as a length-prefixed XDR structure. On the wire the
 * order is reserved, recordNum, then groupId, which is not the declaration order, and xdrDecode
 * must read them in that same order. Before each field, decoding checks the position against the
 * declared end. A shorter encoding therefore leaves later fields at their current values, and a
 * longer one has its extra bytes skipped. Both descriptor classes nest two of these identifiers
 * and duplicate them through the copy constructor here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    [Serializable]
[global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Implements(new[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    public class MgmtClientRecordId : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        // Built fresh by the parameterless and copy constructors; the serialization constructor
        // leaves it to readObject.
        private MCR_GROUP_ID groupId;
        private int reserved;
        private int recordNum;
        private const long serialVersionUID = 1L;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MgmtClientRecordId()
        {
            groupId = new MCR_GROUP_ID();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            var startOfStructure = xdros.prepareLength();
            // This sequence is the wire layout that xdrDecode mirrors; reordering these lines
            // without changing xdrDecode would put values into the wrong fields.
            xdros.putInt(reserved);
            xdros.putInt(recordNum);
            groupId.xdrEncode(xdros);
            xdros.setLength(startOfStructure);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // With a declared length of 8 read from the first four bytes at offset 0, num is 12,
            // so reserved and recordNum are read, groupId keeps its old contents and skip receives
            // 0.
            var num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                reserved = xdris.getInt();
            }

            if (xdris.getPosition() < num)
            {
                recordNum = xdris.getInt();
            }

            if (xdris.getPosition() < num)
            {
                // Decodes into the existing groupId object in place, so a reference taken earlier
                // from getGroupId sees the new contents.
                groupId.xdrDecode(xdris);
            }

            xdris.skip(num - xdris.getPosition());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MgmtClientRecordId(MgmtClientRecordId mcri)
        {
            // This new group object is replaced on the next lines by a copy of the source's
            // groupId, so the copy owns its own one.
            groupId = new MCR_GROUP_ID();
            // The two ints are copied by value; a null mcri throws here before anything is copied.
            reserved = mcri.reserved;
            recordNum = mcri.recordNum;
            groupId = new MCR_GROUP_ID(mcri.groupId);
        }

        public virtual int getReserved()
        {
            return reserved;
        }

        public virtual void setReserved(int i)
        {
            reserved = i;
        }

        public virtual int getRecordNum()
        {
            return recordNum;
        }

        public virtual void setRecordNum(int i)
        {
            recordNum = i;
        }

        public virtual MCR_GROUP_ID getGroupId()
        {
            return groupId;
        }

        // Keeps the given reference rather than copying it.
        public virtual void setGroupId(MCR_GROUP_ID mcrgroupid)
        {
            groupId = mcrgroupid;
        }

        public static implicit operator global::java.io.Serializable(MgmtClientRecordId _ref)
        {
            global::java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = _ref;
            return result;
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.writeObject(this, @this);
        }

        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected MgmtClientRecordId(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.readObject(this, @this);
        }
    }
}
