/*
 * Describes a metadata volume to create: its type, a label for each of two controllers, the volume
 * candidate and the volume group label. Each of the five parts encodes and decodes itself in turn
 * inside a single length-prefixed body, and xdrDecode reads them in the same order that xdrEncode
 * writes them. The class also takes part in runtime serialization through the Serialization
 * helper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;

namespace devmgr.versioned.symbol
{
    [SourceFile(null), Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" }), Serializable]
    public class MetadataVolCreationDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        private MetadataVolType metadataVolType;

        private UserAssignedLabel ctl0Label;

        private UserAssignedLabel ctl1Label;

        private VolumeCandidate candidate;

        private UserAssignedLabel volumeGroupLabel;

        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MetadataVolCreationDescriptor()
        {
            metadataVolType = new MetadataVolType();
            ctl0Label = new UserAssignedLabel();
            ctl1Label = new UserAssignedLabel();
            candidate = new VolumeCandidate();
            volumeGroupLabel = new UserAssignedLabel();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MetadataVolCreationDescriptor(MetadataVolCreationDescriptor mvcd)
        {
            metadataVolType = new MetadataVolType();
            ctl0Label = new UserAssignedLabel();
            ctl1Label = new UserAssignedLabel();
            candidate = new VolumeCandidate();
            volumeGroupLabel = new UserAssignedLabel();
            metadataVolType = new MetadataVolType(mvcd.metadataVolType);
            ctl0Label = new UserAssignedLabel(mvcd.ctl0Label);
            ctl1Label = new UserAssignedLabel(mvcd.ctl1Label);
            candidate = new VolumeCandidate(mvcd.candidate);
            volumeGroupLabel = new UserAssignedLabel(mvcd.volumeGroupLabel);
        }

        public virtual MetadataVolType getMetadataVolType()
        {
            return metadataVolType;
        }

        public virtual void setMetadataVolType(MetadataVolType mvt)
        {
            metadataVolType = mvt;
        }

        public virtual UserAssignedLabel getCtl0Label()
        {
            return ctl0Label;
        }

        public virtual void setCtl0Label(UserAssignedLabel ual)
        {
            ctl0Label = ual;
        }

        public virtual UserAssignedLabel getCtl1Label()
        {
            return ctl1Label;
        }

        public virtual void setCtl1Label(UserAssignedLabel ual)
        {
            ctl1Label = ual;
        }

        public virtual VolumeCandidate getCandidate()
        {
            return candidate;
        }

        public virtual void setCandidate(VolumeCandidate vc)
        {
            candidate = vc;
        }

        public virtual UserAssignedLabel getVolumeGroupLabel()
        {
            return volumeGroupLabel;
        }

        public virtual void setVolumeGroupLabel(UserAssignedLabel ual)
        {
            volumeGroupLabel = ual;
        }

        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int lengthPosition = xdros.prepareLength();
            metadataVolType.xdrEncode(xdros);
            ctl0Label.xdrEncode(xdros);
            ctl1Label.xdrEncode(xdros);
            candidate.xdrEncode(xdros);
            volumeGroupLabel.xdrEncode(xdros);
            xdros.setLength(lengthPosition);
        }

        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // end is the position just past the body. For example, a length of 40 read so that the
            // position is then 8 gives end = 48.
            int end = xdris.getInt() + xdris.getPosition();
            // A part is decoded only while bytes remain in the body, so a shorter body leaves the
            // trailing parts as they were.
            if (xdris.getPosition() < end)
                metadataVolType.xdrDecode(xdris);
            if (xdris.getPosition() < end)
                ctl0Label.xdrDecode(xdris);
            if (xdris.getPosition() < end)
                ctl1Label.xdrDecode(xdris);
            if (xdris.getPosition() < end)
                candidate.xdrDecode(xdris);
            if (xdris.getPosition() < end)
                volumeGroupLabel.xdrDecode(xdris);
            // Skips bytes beyond the last known part so that reading continues at end.
            xdris.skip(end - xdris.getPosition());
        }
        // Wraps the descriptor in a Serializable value by storing it in that value's only field.
        public static implicit operator Serializable(MetadataVolCreationDescriptor descriptor) {
          Serializable serializable;
          serializable.__n419d09ce27d40ccf8a2fb2a7 = descriptor;
          return serializable;
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        [HideFromJava]
        protected MetadataVolCreationDescriptor(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
    }
}
