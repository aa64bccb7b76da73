/*
 * Holds a pair of MgmtClientRecordId values as the beginning and end of a range and moves them
 * across an XDR stream as one structure. xdrEncode writes the two identifiers in begin-then-end
 * order inside a length prefix. xdrDecode reads that prefix first, so it can stop early on a
 * shorter structure and skip trailing bytes it does not know on a longer one. The copy constructor
 * gives the new object its own copies of both identifiers, but the getters and setters hand out
 * and store the live references. The rest lets the object pass through .NET and ikvm
 * serialization.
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
    public class MgmtClientRecordDeleteDescriptor : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        // Both bounds begin as default-built identifiers, so a new descriptor can be encoded at
        // once; only a setter storing null would leave xdrEncode calling through null.
        private MgmtClientRecordId rangeBegin;
        private MgmtClientRecordId rangeEnd;
        private const long serialVersionUID = 1L;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MgmtClientRecordDeleteDescriptor()
        {
            rangeBegin = new MgmtClientRecordId();
            rangeEnd = new MgmtClientRecordId();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MgmtClientRecordDeleteDescriptor(MgmtClientRecordDeleteDescriptor mcrdd)
        {
            // These fresh objects are overwritten on the next lines with copies of both range
            // identifiers from the source.
            rangeBegin = new MgmtClientRecordId();
            rangeEnd = new MgmtClientRecordId();
            rangeBegin = new MgmtClientRecordId(mcrdd.rangeBegin);
            rangeEnd = new MgmtClientRecordId(mcrdd.rangeEnd);
        }

        public virtual MgmtClientRecordId getRangeBegin()
        {
            return rangeBegin;
        }

        // Stores the reference itself, not a copy, so later changes made through mcri also show up
        // in this descriptor.
        public virtual void setRangeBegin(MgmtClientRecordId mcri)
        {
            rangeBegin = mcri;
        }

        public virtual MgmtClientRecordId getRangeEnd()
        {
            return rangeEnd;
        }

        public virtual void setRangeEnd(MgmtClientRecordId mcri)
        {
            rangeEnd = mcri;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The marker from prepareLength goes back to setLength after both identifiers are
            // written, so the prefix that xdrDecode reads covers the whole structure.
            var startOfStructure = xdros.prepareLength();
            rangeBegin.xdrEncode(xdros);
            rangeEnd.xdrEncode(xdros);
            xdros.setLength(startOfStructure);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // C# evaluates left to right, so getPosition runs after the length has been read and
            // num is the absolute end of the structure; a length of 40 read ending at position 4
            // gives num 44.
            var num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                rangeBegin.xdrDecode(xdris);
            }

            if (xdris.getPosition() < num)
            {
                rangeEnd.xdrDecode(xdris);
            }

            // Moves to num whatever the identifiers did not consume; when they used exactly the
            // declared length this skips zero.
            xdris.skip(num - xdris.getPosition());
        }

        public static implicit operator global::java.io.Serializable(MgmtClientRecordDeleteDescriptor _ref)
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
        protected MgmtClientRecordDeleteDescriptor(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.readObject(this, @this);
        }
    }
}
