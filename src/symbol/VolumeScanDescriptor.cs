/*
 * Describes a volume scan: a volume reference, a starting and ending LBA, two repair flags, a scan
 * priority object and a timeout. Accessors read and replace fields directly, while xdrEncode and
 * xdrDecode carry the seven values through an XDR stream in one fixed order behind a length
 * prefix, which lets a reader accept records with fewer fields, keeping current values, or more,
 * skipping them. The volume reference and priority are created by the constructors and decoded in
 * place, so they must be non-null whenever the descriptor is encoded or decoded. .NET
 * serialization is handed to IKVM's Java serialization helpers.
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
    public class VolumeScanDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        // Held as the abstract reference type; encoded first and decoded in place, so it must not
        // be null when encoding or decoding.
        private AbstractVolRef volumeRef;

        private VolumeScanPriority priority;

        // Both bounds are stored and encoded as 64-bit values exactly as given; the class does not
        // compare them with each other.
        private long startingLBA;

        private long endingLBA;

        private bool repairMedia;

        private bool repairParity;

        // Passed through unchanged by setTimeout and written as a 32-bit int by xdrEncode.
        private int timeout;

        // Java serialization version marker; changing it stops forms serialized under the old
        // value from deserializing.
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeScanDescriptor()
        {
            volumeRef = new AbstractVolRef();
            priority = new VolumeScanPriority();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeScanDescriptor(VolumeScanDescriptor vsd)
        {
            volumeRef = new AbstractVolRef();
            priority = new VolumeScanPriority();
            // The volume reference and priority are copied through their own copy constructors;
            // the scalar fields are copied by value.
            volumeRef = new AbstractVolRef(vsd.volumeRef);
            startingLBA = vsd.startingLBA;
            endingLBA = vsd.endingLBA;
            repairMedia = vsd.repairMedia;
            repairParity = vsd.repairParity;
            priority = new VolumeScanPriority(vsd.priority);
            timeout = vsd.timeout;
        }

        public virtual AbstractVolRef getVolumeRef()
        {
            return volumeRef;
        }

        public virtual void setVolumeRef(AbstractVolRef avr)
        {
            volumeRef = avr;
        }

        public virtual long getStartingLBA()
        {
            return startingLBA;
        }

        public virtual void setStartingLBA(long l)
        {
            startingLBA = l;
        }

        public virtual long getEndingLBA()
        {
            return endingLBA;
        }

        public virtual void setEndingLBA(long l)
        {
            endingLBA = l;
        }

        public virtual bool getRepairMedia()
        {
            return repairMedia;
        }

        public virtual void setRepairMedia(bool b)
        {
            // The round trip through an int leaves the value unchanged; the field ends up equal to
            // b.
            int num = (b ? 1 : 0);
            repairMedia = num != 0;
        }

        public virtual bool getRepairParity()
        {
            return repairParity;
        }

        public virtual void setRepairParity(bool b)
        {
            int num = (b ? 1 : 0);
            repairParity = num != 0;
        }

        // Returns the stored priority object, not a copy, so changes made through it alter this
        // descriptor.
        public virtual VolumeScanPriority getPriority()
        {
            return priority;
        }

        public virtual void setPriority(VolumeScanPriority vsp)
        {
            priority = vsp;
        }

        public virtual int getTimeout()
        {
            return timeout;
        }

        public virtual void setTimeout(int i)
        {
            timeout = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // Wire order is reference, starting LBA, ending LBA, the two repair flags, priority,
            // timeout; xdrDecode reads in the same order, and setLength fills the prefix reserved
            // by prepareLength with the size of everything between.
            int length = xdros.prepareLength();
            volumeRef.xdrEncode(xdros);
            xdros.putLong(startingLBA);
            xdros.putLong(endingLBA);
            xdros.putBoolean(repairMedia);
            xdros.putBoolean(repairParity);
            priority.xdrEncode(xdros);
            xdros.putInt(timeout);
            xdros.setLength(length);
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // End position comes from the prefix, e.g. a length of 40 read leaving the position at
            // 8 gives an end of 48.
            int num = xdris.getInt() + xdris.getPosition();
            // Each guard lets a record that ends early leave later fields unchanged, so a record
            // holding only the reference and the two LBAs keeps the previous repair flags,
            // priority and timeout.
            if (xdris.getPosition() < num)
            {
                volumeRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                startingLBA = xdris.getLong();
            }
            if (xdris.getPosition() < num)
            {
                endingLBA = xdris.getLong();
            }
            if (xdris.getPosition() < num)
            {
                repairMedia = xdris.getBoolean();
            }
            if (xdris.getPosition() < num)
            {
                repairParity = xdris.getBoolean();
            }
            if (xdris.getPosition() < num)
            {
                priority.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                timeout = xdris.getInt();
            }
            // Skips whatever remains before the end, such as fields appended beyond timeout, so
            // the stream is left positioned at the next item.
            xdris.skip(num - xdris.getPosition());
        }

        public static implicit operator java.io.Serializable(VolumeScanDescriptor vsd)
        {
            java.io.Serializable result;
            // Wraps the instance in IKVM's Serializable value so it can be passed where the Java
            // interface type is expected.
            result.__n419d09ce27d40ccf8a2fb2a7 = vsd;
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
        protected VolumeScanDescriptor(SerializationInfo info, StreamingContext context)
        {
            // Deserialization constructor that restores the state GetObjectData stored through
            // writeObject.
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
