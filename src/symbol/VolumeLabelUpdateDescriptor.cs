/*
 * Describes a change of a volume's user-assigned label, holding the volume reference and the new
 * label. xdrEncode writes the volume before the label inside a body whose size is recorded.
 * xdrDecode turns that size into an end offset, decodes each field only while bytes remain, then
 * skips the rest. .NET serialization is routed through the ikvm helpers in both directions.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeLabelUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        /// <summary>
        /// First field on the wire; the encoder and decoder must agree on this order.
        /// </summary>
        private AbstractVolRef volumeRef;
        private UserAssignedLabel label;
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeLabelUpdateDescriptor()
        {
            // Default objects let xdrDecode fill the fields in place, and a field left out of a
            // short body keeps this default.
            this.volumeRef = new AbstractVolRef();
            this.label = new UserAssignedLabel();
        }
        
        /// <summary>
        /// Copies the volume and label objects through their own copy constructors; the two fresh
        /// objects made first are discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeLabelUpdateDescriptor(VolumeLabelUpdateDescriptor vlud)
        {
            this.volumeRef = new AbstractVolRef();
            this.label = new UserAssignedLabel();
            this.volumeRef = new AbstractVolRef(vlud.volumeRef);
            this.label = new UserAssignedLabel(vlud.label);
        }
        
        public virtual AbstractVolRef getVolumeRef()
        {
            return this.volumeRef;
        }
        
        /// <summary>
        /// Stores the argument directly, without copying it, so the caller can still change what
        /// this descriptor holds.
        /// </summary>
        public virtual void setVolumeRef(AbstractVolRef avr)
        {
            this.volumeRef = avr;
        }
        
        public virtual UserAssignedLabel getLabel()
        {
            return this.label;
        }
        
        public virtual void setLabel(UserAssignedLabel ual)
        {
            this.label = ual;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // prepareLength and setLength wrap the two field encodings so the body size is written
            // for the reader.
            int _length = xdros.prepareLength();
            this.volumeRef.xdrEncode(xdros);
            this.label.xdrEncode(xdros);
            xdros.setLength(_length);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // For example, a size of 20 read at position 60 gives an end of 80. The volume is
            // decoded because 60 is less than 80, and the label is decoded only if the volume
            // stopped before 80.
            int _length = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < _length)
            {
                this.volumeRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < _length)
            {
                this.label.xdrDecode(xdris);
            }
            // With end 80 and position 80 this skips nothing. Any bytes between the label and the
            // end are passed over.
            xdris.skip(_length - xdris.getPosition());
        }
        
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The ikvm helper writes the object's state into info; the protected constructor below
            // reads it back.
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            #pragma warning disable 612,618
            GetObjectData(info, context);
            #pragma warning restore 612,618
        }

        [global::IKVM.Attributes.HideFromJava]
        protected VolumeLabelUpdateDescriptor(SerializationInfo info, StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
