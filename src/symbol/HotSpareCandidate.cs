/*
 * Holds one hot spare candidate, a drive reference plus the volume group references tied to it,
 * and moves it to and from an XDR stream or .NET serialization. Encoding writes the drive and then
 * the list inside a length-framed block. Decoding reads that length, fills the existing drive and
 * list objects in place, and skips whatever remains of the block. Both public constructors leave
 * neither field null, which the XDR methods depend on because they call into both fields without a
 * check.
 */
#region

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using java.io;
using ikvm.@internal;

#endregion

namespace devmgr.versioned.symbol
{
    [Serializable]
    [SourceFile(null)]
    [Implements(new [] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    public class HotSpareCandidate : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        private DriveRef driveRef;
        private VolumeGroupRefList volumeGroupRefList;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HotSpareCandidate()
        {
            driveRef = new DriveRef();
            volumeGroupRefList = new VolumeGroupRefList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HotSpareCandidate(HotSpareCandidate hsc)
        {
            driveRef = new DriveRef();
            volumeGroupRefList = new VolumeGroupRefList();
            // These assign copies of the source's DriveRef and list, made through their own copy
            // constructors; the objects made just above are discarded.
            driveRef = new DriveRef(hsc.driveRef);
            volumeGroupRefList = new VolumeGroupRefList(hsc.volumeGroupRefList);
        }

        public virtual DriveRef getDriveRef()
        {
	        return driveRef;
        }

        // Stores the given reference without copying it, so a later xdrDecode on this candidate
        // writes into the caller's DriveRef.
        public virtual void setDriveRef(DriveRef dr)
        {
	        driveRef = dr;
        }

        public virtual VolumeGroupRefList getVolumeGroupRefList()
        {
	        return volumeGroupRefList;
        }

        public virtual void setVolumeGroupRefList(VolumeGroupRefList vgrl)
        {
	        volumeGroupRefList = vgrl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new [] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // Everything written between prepareLength and setLength forms the framed body, so the
            // field order here must match xdrDecode.
            int num = xdros.prepareLength();
            driveRef.xdrEncode(xdros);
            volumeGroupRefList.xdrEncode(xdros);
            xdros.setLength(num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new [] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // The leading int is the body length counted from just after it, so adding the
            // position gives the end offset: a length of 24 read with the position then at 100
            // gives an end of 124.
            int num = xdris.getInt() + xdris.getPosition();
            // Each field is read only while the position is still before the end, so a shorter
            // body leaves the later fields with their current values.
            if (xdris.getPosition() < num)
            {
                driveRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                volumeGroupRefList.xdrDecode(xdris);
            }
            xdris.skip(num - xdris.getPosition());
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.GetObjectData(info, context);
        }

        [HideFromJava]
        protected HotSpareCandidate(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
    }
}
