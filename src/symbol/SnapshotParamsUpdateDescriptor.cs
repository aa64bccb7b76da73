/*
 * Groups the values for a snapshot parameter update: a snapshot reference, a repository-full
 * policy, a warning threshold, an extent start and size, and a rollback priority. Accessors read
 * and replace fields directly. xdrEncode and xdrDecode move the six values through an XDR stream
 * in one fixed order behind a length prefix, so a reader can accept records with fewer or more
 * trailing fields than it reads. The two object fields are created by the constructors and decoded
 * in place, so they must be non-null whenever the descriptor is encoded or decoded. .NET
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
    public class SnapshotParamsUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        // Encoded first and decoded in place by xdrDecode, so it must refer to an object, not
        // null, whenever the descriptor is encoded or decoded.
        private SnapshotRef snapRef;

        private RepositoryFullPolicy repFullPolicy;

        private int warnThreshold;

        private long extentStart;

        private long extentSize;

        private int rollbackPriority;

        // Java serialization version marker; changing it stops forms serialized under the old
        // value from deserializing.
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SnapshotParamsUpdateDescriptor()
        {
            snapRef = new SnapshotRef();
            repFullPolicy = new RepositoryFullPolicy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SnapshotParamsUpdateDescriptor(SnapshotParamsUpdateDescriptor spud)
        {
            snapRef = new SnapshotRef();
            repFullPolicy = new RepositoryFullPolicy();
            // The snapshot reference is copied, but the policy object is shared with the source
            // rather than duplicated, so changing it through either instance is seen by both.
            snapRef = new SnapshotRef(spud.snapRef);
            warnThreshold = spud.warnThreshold;
            extentStart = spud.extentStart;
            extentSize = spud.extentSize;
            repFullPolicy = spud.repFullPolicy;
            rollbackPriority = spud.rollbackPriority;
        }

        public virtual SnapshotRef getSnapRef()
        {
            return snapRef;
        }

        public virtual void setSnapRef(SnapshotRef sr)
        {
            snapRef = sr;
        }

        public virtual int getWarnThreshold()
        {
            return warnThreshold;
        }

        public virtual void setWarnThreshold(int i)
        {
            warnThreshold = i;
        }

        public virtual long getExtentStart()
        {
            return extentStart;
        }

        public virtual void setExtentStart(long l)
        {
            extentStart = l;
        }

        public virtual long getExtentSize()
        {
            return extentSize;
        }

        public virtual void setExtentSize(long l)
        {
            extentSize = l;
        }

        // Returns the stored object itself, not a copy, so changes made through it alter this
        // descriptor.
        public virtual RepositoryFullPolicy getRepFullPolicy()
        {
            return repFullPolicy;
        }

        public virtual void setRepFullPolicy(RepositoryFullPolicy rfp)
        {
            repFullPolicy = rfp;
        }

        public virtual int getRollbackPriority()
        {
            return rollbackPriority;
        }

        public virtual void setRollbackPriority(int i)
        {
            rollbackPriority = i;
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The marker from prepareLength goes back to setLength once all fields are written,
            // recording the byte length that xdrDecode reads first; the fields must stay in the
            // same order that xdrDecode reads them.
            int length = xdros.prepareLength();
            snapRef.xdrEncode(xdros);
            xdros.putInt(warnThreshold);
            xdros.putLong(extentStart);
            xdros.putLong(extentSize);
            repFullPolicy.xdrEncode(xdros);
            xdros.putInt(rollbackPriority);
            xdros.setLength(length);
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // End of this descriptor's data is the length prefix plus the position just after
            // reading it; for example, a prefix of 20 read leaving the position at 100 gives an
            // end of 120.
            int num = xdris.getInt() + xdris.getPosition();
            // Each field is read only while data remains before the end, so a shorter record
            // leaves the remaining fields at their current values, such as the constructor
            // defaults.
            if (xdris.getPosition() < num)
            {
                snapRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                warnThreshold = xdris.getInt();
            }
            if (xdris.getPosition() < num)
            {
                extentStart = xdris.getLong();
            }
            if (xdris.getPosition() < num)
            {
                extentSize = xdris.getLong();
            }
            if (xdris.getPosition() < num)
            {
                repFullPolicy.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                rollbackPriority = xdris.getInt();
            }
            // Skips any bytes left before the end, such as fields this class does not read, so the
            // next item in the stream starts at the right place.
            xdris.skip(num - xdris.getPosition());
        }

        public static implicit operator java.io.Serializable(SnapshotParamsUpdateDescriptor snapshotParamsUpdateDescriptor)
        {
            java.io.Serializable result;
            // Wraps the instance in IKVM's Serializable value so it can be passed where the Java
            // interface type is expected.
            result.__n419d09ce27d40ccf8a2fb2a7 = snapshotParamsUpdateDescriptor;
            return result;
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The explicit interface method forwards to the protected virtual one so subclasses
            // can change how their state is written.
            GetObjectData(info, context);
        }

        [HideFromJava]
        protected SnapshotParamsUpdateDescriptor(SerializationInfo info, StreamingContext context)
        {
            // Deserialization constructor paired with GetObjectData: the state written by
            // writeObject is restored by readObject.
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
