/*
 * Asks for new media-scan parameters on a volume, holding the volume reference and the parameter
 * set. Both XDR methods handle the volume first and the parameters second. The encoded body
 * carries its own size, so decoding can stop early when the body is shorter and skip bytes it does
 * not know about. .NET serialization uses ikvm's writeObject in GetObjectData and readObject in
 * the protected constructor.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeMediaScanParamsUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        /// <summary>
        /// Written and read before the parameters; changing the order in only one XDR method would
        /// break decoding.
        /// </summary>
        private AbstractVolRef volumeRef;
        private VolumeMediaScanParams newParams;
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeMediaScanParamsUpdateDescriptor()
        {
            // Both fields start as real objects because the XDR methods call into them without
            // null checks.
            this.volumeRef = new AbstractVolRef();
            this.newParams = new VolumeMediaScanParams();
        }
        
        /// <summary>
        /// Both fields end up as copies of the source's objects; the objects created just
        /// before are replaced at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeMediaScanParamsUpdateDescriptor(VolumeMediaScanParamsUpdateDescriptor vmspud)
        {
            this.volumeRef = new AbstractVolRef();
            this.newParams = new VolumeMediaScanParams();
            this.volumeRef = new AbstractVolRef(vmspud.volumeRef);
            this.newParams = new VolumeMediaScanParams(vmspud.newParams);
        }
        
        public virtual AbstractVolRef getVolumeRef()
        {
            return this.volumeRef;
        }
        
        public virtual void setVolumeRef(AbstractVolRef avr)
        {
            this.volumeRef = avr;
        }
        
        public virtual VolumeMediaScanParams getNewParams()
        {
            return this.newParams;
        }
        
        /// <summary>
        /// Keeps the passed object as is, so it is shared with the caller.
        /// </summary>
        public virtual void setNewParams(VolumeMediaScanParams vmsp)
        {
            this.newParams = vmsp;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The length token from prepareLength goes back to setLength once both fields are
            // written, which records the body size.
            int _length = xdros.prepareLength();
            this.volumeRef.xdrEncode(xdros);
            this.newParams.xdrEncode(xdros);
            xdros.setLength(_length);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The int read here is the body size after it, and adding the position gives the end
            // offset that the guards below compare against.
            int _length = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < _length)
            {
                this.volumeRef.xdrDecode(xdris);
            }
            // If the body ends right after the volume reference, the position equals the end, the
            // parameters are not decoded and keep their current values.
            if (xdris.getPosition() < _length)
            {
                this.newParams.xdrDecode(xdris);
            }
            // The distance left to the end is skipped, which is 0 when the body held exactly the
            // two fields.
            xdris.skip(_length - xdris.getPosition());
        }
        
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            #pragma warning disable 612,618
            GetObjectData(info, context);
            #pragma warning restore 612,618
        }

        [global::IKVM.Attributes.HideFromJava]
        protected VolumeMediaScanParamsUpdateDescriptor(SerializationInfo info, StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
