/*
 * Describes a volume expansion as a volume reference, a list of drive references and a new 64-bit
 * capacity, and moves it over XDR and .NET serialization. Encoding writes these three groups in
 * that order inside a length-bracketed body, with the drives as a count followed by each drive.
 * Decoding checks the body's end once before each group, so an older, shorter body leaves the
 * missing groups at their current values. Serialization goes through the ikvm helpers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeExpansionDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        private LegacyVolRef volumeRef;
        /// <summary>
        /// Null after the parameterless constructor; xdrEncode counts a null array as zero drives.
        /// </summary>
        private DriveRef[] driveRef;
        /// <summary>
        /// Starts at 0 and stays 0 unless it is set or decoded.
        /// </summary>
        private long newCapacity;
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeExpansionDescriptor()
        {
            // Only the volume reference gets a default object; the drive array is left null.
            this.volumeRef = new LegacyVolRef();
        }
        
        /// <summary>
        /// Copies the source's volume reference and shares its drive array; the capacity is a
        /// value and is copied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VolumeExpansionDescriptor(VolumeExpansionDescriptor ved)
        {
            this.volumeRef = new LegacyVolRef();
            this.volumeRef = new LegacyVolRef(ved.volumeRef);
            this.driveRef = ved.driveRef;
            this.newCapacity = ved.newCapacity;
        }
        
        public virtual LegacyVolRef getVolumeRef()
        {
            return this.volumeRef;
        }
        
        public virtual void setVolumeRef(LegacyVolRef lvr)
        {
            this.volumeRef = lvr;
        }
        
        public virtual DriveRef[] getDriveRef()
        {
            return this.driveRef;
        }
        
        public virtual void setDriveRef(DriveRef[] drarr)
        {
            this.driveRef = drarr;
        }
        
        public virtual long getNewCapacity()
        {
            return this.newCapacity;
        }
        
        public virtual void setNewCapacity(long l)
        {
            this.newCapacity = l;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Body layout is the volume reference, the drive count, each drive, then the capacity
            // as a long, and xdrDecode reads it in the same order.
            int _length = xdros.prepareLength();
            this.volumeRef.xdrEncode(xdros);
            // Null and empty arrays both encode as a count of 0.
            int length = (this.driveRef != null) ? (this.driveRef.Length) : (0);
            xdros.putInt(length);
            for (int i = 0; i < length; i++)
            {
                this.driveRef[i].xdrEncode(xdros);
            }
            xdros.putLong(this.newCapacity);
            xdros.setLength(_length);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Body size plus current position gives the offset where this descriptor's bytes end.
            int _length = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < _length)
            {
                this.volumeRef.xdrDecode(xdris);
            }
            // The end is checked only before the count; once the count is read, every drive it
            // announces is decoded.
            if (xdris.getPosition() < _length)
            {
                int length = xdris.getInt();
                // A negative count throws OverflowException and no drives are read.
                if (length < 0)
                {
                    throw new OverflowException();
                }
                List<DriveRef> decoded = new List<DriveRef>();
                for (int i = 0; i < length; i++)
                {
                    DriveRef dr = new DriveRef();
                    dr.xdrDecode(xdris);
                    decoded.Add(dr);
                }
                // The field is replaced only when this group is present in the body; otherwise it
                // keeps its prior value, which is null for a new instance.
                this.driveRef = decoded.ToArray();
            }
            // Example: if the body ends right after the drives, the position equals the end here
            // and newCapacity keeps its old value, 0 on a new instance.
            if (xdris.getPosition() < _length)
            {
                this.newCapacity = xdris.getLong();
            }
            // Skips any bytes after the capacity so the stream sits at the end of the body.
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
        protected VolumeExpansionDescriptor(SerializationInfo info, StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
