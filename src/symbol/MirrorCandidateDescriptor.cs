/*
 * Holds a remote node's WWN bytes and a base volume reference that together describe a possible
 * mirror target. It can be copied, used through Java or .NET serialization, and sent over the
 * wire. xdrEncode writes the WWN and then the volume inside a length-prefixed block. xdrDecode
 * reads them back in the same order and stops at the block's recorded end.
 */
namespace devmgr.versioned.symbol
{
    using System;

    [Serializable()]
    [IKVM.Attributes.ImplementsAttribute(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [IKVM.Attributes.SourceFileAttribute((string)null)]
    public class MirrorCandidateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MirrorCandidateDescriptor()
        {
            // The volume starts as an empty reference so that xdrDecode can decode into it without
            // a null check.
            this.baseVolume = new AbstractVolRef();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MirrorCandidateDescriptor(MirrorCandidateDescriptor mcd)
        {
            this.baseVolume = new AbstractVolRef();
            this.remoteNodeWWN = mcd.remoteNodeWWN;
            this.baseVolume = new AbstractVolRef(mcd.baseVolume);
        }

        public virtual byte[] getRemoteNodeWWN()
        {
            return this.remoteNodeWWN;
        }

        public virtual void setRemoteNodeWWN(byte[] barr)
        {
            this.remoteNodeWWN = barr;
        }

        public virtual AbstractVolRef getBaseVolume()
        {
            return this.baseVolume;
        }

        public virtual void setBaseVolume(AbstractVolRef avr)
        {
            this.baseVolume = avr;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The returned value is given back to setLength after both fields are written, so the
            // block's length covers exactly this record.
            int _len = xdros.prepareLength();
            xdros.putVariableOpaque(this.remoteNodeWWN);
            this.baseVolume.xdrEncode(xdros);
            xdros.setLength(_len);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The prefix is turned into an end position: a length of 40 read at position 100 gives
            // an end of 140.
            int _len = xdris.getInt() + xdris.getPosition();
            // Each field is read only while data remains, so a shorter encoding leaves later
            // fields at their current values.
            if (xdris.getPosition() < _len)
                this.remoteNodeWWN = xdris.getVariableOpaque();
            if (xdris.getPosition() < _len)
            {
                // This fails if setBaseVolume stored null.
                this.baseVolume.xdrDecode(xdris);
            }
            // Any trailing bytes left inside the block are skipped, so the next read begins right
            // after this record.
            xdris.skip(_len - xdris.getPosition());
        }

        public static implicit operator java.io.Serializable(MirrorCandidateDescriptor _dummy)
        {
            java.io.Serializable ik5ObjRef;
            ik5ObjRef.__n419d09ce27d40ccf8a2fb2a7 = _dummy;
            return ik5ObjRef;
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject((object)this, info);
        }

        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The explicit interface method forwards to the protected virtual one, so subclasses
            // can override serialization.
            this.GetObjectData(info, context);
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        protected MirrorCandidateDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject((object)this, info);
        }

        private AbstractVolRef baseVolume;
        private byte[] remoteNodeWWN;
        private const long serialVersionUID = 1L;
    }
}
