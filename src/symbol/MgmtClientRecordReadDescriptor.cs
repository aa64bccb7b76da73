/*
 * Carries the first and last MgmtClientRecordId of a range and encodes them as one length-prefixed
 * XDR structure, with the beginning always written and read before the end. Decoding takes the
 * declared length, reads each identifier only while the position is still short of the structure's
 * end, then skips to that end. Fields missing from a shorter encoding keep their prior contents,
 * and bytes left over in a longer one are passed over. The copy constructor duplicates both
 * identifiers, but the accessors share references with the caller, so changes made through a
 * returned identifier alter this descriptor.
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
    public class MgmtClientRecordReadDescriptor : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        // Set to default identifiers by the parameterless constructor so encoding works without
        // calling either setter first.
        private MgmtClientRecordId rangeBegin;
        private MgmtClientRecordId rangeEnd;
        private const long serialVersionUID = 1L;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MgmtClientRecordReadDescriptor()
        {
            rangeBegin = new MgmtClientRecordId();
            rangeEnd = new MgmtClientRecordId();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MgmtClientRecordReadDescriptor(MgmtClientRecordReadDescriptor mcrrd)
        {
            // These objects are immediately replaced by copies of the source's range
            // identifiers.
            rangeBegin = new MgmtClientRecordId();
            rangeEnd = new MgmtClientRecordId();
            rangeBegin = new MgmtClientRecordId(mcrrd.rangeBegin);
            rangeEnd = new MgmtClientRecordId(mcrrd.rangeEnd);
        }

        public virtual MgmtClientRecordId getRangeBegin()
        {
            return rangeBegin;
        }

        // No copy is taken; the caller and this descriptor share the same identifier object
        // afterwards.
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
            // The two identifiers each write their own length-prefixed structure inside this outer
            // one, and setLength fills in the outer length once both are written.
            var startOfStructure = xdros.prepareLength();
            rangeBegin.xdrEncode(xdros);
            rangeEnd.xdrEncode(xdros);
            xdros.setLength(startOfStructure);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // The length is read first and then added to the position that follows it, giving the
            // absolute end offset the checks below compare against.
            var num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                rangeBegin.xdrDecode(xdris);
            }

            if (xdris.getPosition() < num)
            {
                rangeEnd.xdrDecode(xdris);
            }

            // Positions the stream at the end of this structure, so the next caller starts reading
            // after it even if it held more than two identifiers.
            xdris.skip(num - xdris.getPosition());
        }

        public static implicit operator global::java.io.Serializable(MgmtClientRecordReadDescriptor _ref)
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
        protected MgmtClientRecordReadDescriptor(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.readObject(this, @this);
        }
    }
}
