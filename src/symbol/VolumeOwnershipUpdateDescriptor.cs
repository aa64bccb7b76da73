/*
 * Records a change of the controller that manages a volume, pairing the volume reference with a
 * controller reference. xdrEncode writes both inside a body whose size is recorded. xdrDecode
 * computes where that body ends, decodes each field only if the position is still before the end,
 * and then skips to the end. .NET serialization hands the object to the ikvm helpers.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeOwnershipUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        /// <summary>
        /// Handled first by both XDR methods, with the controller reference following it.
        /// </summary>
        private AbstractVolRef volumeRef;
        private ControllerRef manager;
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeOwnershipUpdateDescriptor()
        {
            // Non-null defaults give xdrDecode objects to decode into and keep xdrEncode from
            // calling into null on a new instance.
            this.volumeRef = new AbstractVolRef();
            this.manager = new ControllerRef();
        }
        
        /// <summary>
        /// The new descriptor gets its own copies of the source's volume and controller objects,
        /// made through their copy constructors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeOwnershipUpdateDescriptor(VolumeOwnershipUpdateDescriptor voud)
        {
            this.volumeRef = new AbstractVolRef();
            this.manager = new ControllerRef();
            this.volumeRef = new AbstractVolRef(voud.volumeRef);
            this.manager = new ControllerRef(voud.manager);
        }
        
        public virtual AbstractVolRef getVolumeRef()
        {
            return this.volumeRef;
        }
        
        public virtual void setVolumeRef(AbstractVolRef avr)
        {
            this.volumeRef = avr;
        }
        
        public virtual ControllerRef getManager()
        {
            return this.manager;
        }
        
        /// <summary>
        /// The controller reference is stored by reference, not copied.
        /// </summary>
        public virtual void setManager(ControllerRef cr)
        {
            this.manager = cr;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Encoding the fields between prepareLength and setLength lets the body size be
            // recorded for the reader.
            int _length = xdros.prepareLength();
            this.volumeRef.xdrEncode(xdros);
            this.manager.xdrEncode(xdros);
            xdros.setLength(_length);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Size plus position is the end offset. With a size of 0, neither field is decoded and
            // both keep their current values.
            int _length = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < _length)
            {
                this.volumeRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < _length)
            {
                this.manager.xdrDecode(xdris);
            }
            // Skips any bytes still in the body after the known fields, keeping the stream aligned
            // for the next value.
            xdris.skip(_length - xdris.getPosition());
        }
        
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Delegates to the ikvm helper, which stores the object's fields in info for the
            // protected constructor below to restore with readObject.
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            #pragma warning disable 612,618
            GetObjectData(info, context);
            #pragma warning restore 612,618
        }

        [global::IKVM.Attributes.HideFromJava]
        protected VolumeOwnershipUpdateDescriptor(SerializationInfo info, StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
