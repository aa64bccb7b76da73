/*
 * Groups a volume-copy reference, a copy priority object and an idle-target write-protection flag,
 * with accessors that read and replace them directly. xdrEncode writes the three values in a fixed
 * order behind a length prefix, and xdrDecode reads them back in that order, stopping at the
 * recorded end and skipping any extra bytes. The nested objects are built by the constructors and
 * decoded in place, so they must be non-null whenever the descriptor is encoded or decoded. .NET
 * serialization delegates to IKVM's Java serialization helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    [Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [Serializable]
    [SourceFile(null)]
    public class VolumeCopyParamsUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        // Decoded in place by xdrDecode, so it must not be null when the descriptor is encoded or
        // decoded.
        private VolumeCopyRef volCopyRef;

        private VolumeCopyPriority copyPriority;

        private bool idleTargetWriteProt;

        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeCopyParamsUpdateDescriptor()
        {
            volCopyRef = new VolumeCopyRef();
            copyPriority = new VolumeCopyPriority();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeCopyParamsUpdateDescriptor(VolumeCopyParamsUpdateDescriptor vcpud)
        {
            volCopyRef = new VolumeCopyRef();
            copyPriority = new VolumeCopyPriority();
            // The copy duplicates the nested reference and priority objects instead of sharing them
            // with the source.
            volCopyRef = new VolumeCopyRef(vcpud.volCopyRef);
            copyPriority = new VolumeCopyPriority(vcpud.copyPriority);
            idleTargetWriteProt = vcpud.idleTargetWriteProt;
        }

        // Returns the stored object, not a copy, so changes to it show in this descriptor.
        public virtual VolumeCopyRef getVolCopyRef()
        {
            return volCopyRef;
        }

        public virtual void setVolCopyRef(VolumeCopyRef vcr)
        {
            volCopyRef = vcr;
        }

        public virtual VolumeCopyPriority getCopyPriority()
        {
            return copyPriority;
        }

        public virtual void setCopyPriority(VolumeCopyPriority vcp)
        {
            copyPriority = vcp;
        }

        public virtual bool getIdleTargetWriteProt()
        {
            return idleTargetWriteProt;
        }

        public virtual void setIdleTargetWriteProt(bool b)
        {
            // The round trip through an int leaves the value unchanged; the field ends up equal to
            // b.
            int num = (b ? 1 : 0);
            idleTargetWriteProt = num != 0;
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The length recorded by setLength covers the three fields written between these
            // calls; xdrDecode depends on this order: reference, priority, flag.
            int length = xdros.prepareLength();
            volCopyRef.xdrEncode(xdros);
            copyPriority.xdrEncode(xdros);
            xdros.putBoolean(idleTargetWriteProt);
            xdros.setLength(length);
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Absolute end position is the length prefix plus the position after reading it, e.g.
            // a length of 12 read to position 40 gives 52; fields are read only before it, so
            // absent trailing fields keep their current values.
            int num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                volCopyRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                copyPriority.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                idleTargetWriteProt = xdris.getBoolean();
            }
            // Moves to the end position, passing over any bytes that the reads above did not
            // consume.
            xdris.skip(num - xdris.getPosition());
        }

        public static implicit operator java.io.Serializable(VolumeCopyParamsUpdateDescriptor vcpud)
        {
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = vcpud;
            return result;
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Forwards to the protected virtual method so subclasses can override how state is
            // written.
            GetObjectData(info, context);
        }

        [HideFromJava]
        protected VolumeCopyParamsUpdateDescriptor(SerializationInfo info, StreamingContext context)
        {
            // Restores the state that GetObjectData stored through writeObject.
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
