/*
 * Holds an array of volume group references and moves it to and from an XDR stream or .NET
 * serialization. The encoded body is a count followed by each reference, wrapped in the same
 * length frame the other symbol types use. The length is reserved before the body and filled in
 * after it, and decoding reads it to find where the block ends. The default constructor leaves the
 * array null, which encoding writes as zero entries.
 */
#region

using System;
using System.Collections.Generic;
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
    public class VolumeGroupRefList : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        private VolumeGroupRef[] volumeGroupRef;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeGroupRefList()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new [] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int num = xdros.prepareLength();
            int num2 = (volumeGroupRef != null) ? volumeGroupRef.Length : 0;
            xdros.putInt(num2);
            for (int i = 0; i < num2; i++)
            {
                volumeGroupRef[i].xdrEncode(xdros);
            }
            xdros.setLength(num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new [] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // With the end offset known, an empty body leaves the array unchanged, and any bytes
            // after the entries are skipped below.
            int num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                int num2 = xdris.getInt();
                List<VolumeGroupRef> list = new List<VolumeGroupRef>();
                for (int i = 0; i < num2; i++)
                {
                    VolumeGroupRef vgr = new VolumeGroupRef();
                    vgr.xdrDecode(xdris);
                    list.Add(vgr);
                }
                // A new array replaces the field instead of filling the old one, so lists that
                // share an array through the copy constructor are not changed by this decode.
                volumeGroupRef = list.ToArray();
            }
            xdris.skip(num - xdris.getPosition());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeGroupRefList(VolumeGroupRefList vgrl)
        {
            // Shares the source's array rather than copying it, so setting an element through
            // either list shows in both.
            volumeGroupRef = vgrl.volumeGroupRef;
        }

        public virtual VolumeGroupRef[] getVolumeGroupRef()
        {
	        return volumeGroupRef;
        }

        public virtual void setVolumeGroupRef(VolumeGroupRef[] vgrarr)
        {
	        volumeGroupRef = vgrarr;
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
        protected VolumeGroupRefList(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
    }
}
