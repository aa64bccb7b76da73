/*
 * Holds the settings for one snapshot request: the base volume, labels for the snapshot, its
 * repository and a volume group, repository sizing and a warning threshold, an extent range, a
 * repository-full policy, a volume candidate and a no-mapping flag. Callers fill it through the
 * setters or copy an existing descriptor. xdrEncode then writes every field in a fixed order
 * inside one length-prefixed block, and xdrDecode reads them back in that same order. Nested
 * objects are created up front so decoding can fill them in place. The .NET serialization members
 * hand the whole object to the IKVM serialization helpers.
 */
using System;
using System.Runtime.CompilerServices;

using ikvm.@internal;
using IKVM.Attributes;

using java.io;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol {

[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
[Serializable]
public class SnapshotCreationDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, System.Runtime.Serialization.ISerializable
{
    // Nested parts are decoded in place and encoded by calling their own methods, so setting any
    // of them to null makes xdrEncode or xdrDecode throw a NullReferenceException.
    private AbstractVolRef baseVolume;
    private UserAssignedLabel snapshotLabel;
    private UserAssignedLabel repositoryLabel;
    private RepositoryFullPolicy repFullPolicy;
    private VolumeCandidate candidate;
    private UserAssignedLabel volumeGroupLabel;
    // Plain values start at zero or false and keep their current values when a decoded block ends
    // before reaching them.
    private long repositoryCapacity;
    private int warnThreshold;
    private long extentStart;
    private long extentSize;
    private bool noMapping;
    private const long serialVersionUID = 1;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SnapshotCreationDescriptor() 
    {
        // Defaults are created so xdrDecode has objects to decode into.
        baseVolume = new AbstractVolRef();
        snapshotLabel = new UserAssignedLabel();
        repositoryLabel = new UserAssignedLabel();
        repFullPolicy = new RepositoryFullPolicy();
        candidate = new VolumeCandidate();
        volumeGroupLabel = new UserAssignedLabel();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SnapshotCreationDescriptor(SnapshotCreationDescriptor scd) 
    {
        baseVolume = new AbstractVolRef();
        snapshotLabel = new UserAssignedLabel();
        repositoryLabel = new UserAssignedLabel();
        repFullPolicy = new RepositoryFullPolicy();
        candidate = new VolumeCandidate();
        volumeGroupLabel = new UserAssignedLabel();
        // The defaults made just above are replaced by copies of the other descriptor's records
        // (repFullPolicy is shared); a null scd fails here with a NullReferenceException.
        baseVolume = new AbstractVolRef(scd.baseVolume);
        snapshotLabel = new UserAssignedLabel(scd.snapshotLabel);
        repositoryLabel = new UserAssignedLabel(scd.repositoryLabel);
        repositoryCapacity = scd.repositoryCapacity;
        warnThreshold = scd.warnThreshold;
        extentStart = scd.extentStart;
        extentSize = scd.extentSize;
        repFullPolicy = scd.repFullPolicy;
        candidate = new VolumeCandidate(scd.candidate);
        noMapping = scd.noMapping;
        volumeGroupLabel = new UserAssignedLabel(scd.volumeGroupLabel);
    }

    public virtual AbstractVolRef getBaseVolume()
    {
        return baseVolume;
    }

    public virtual void setBaseVolume(AbstractVolRef avr)
    {
        baseVolume = avr;
    }

    public virtual UserAssignedLabel getSnapshotLabel()
    {
        return snapshotLabel;
    }

    public virtual void setSnapshotLabel(UserAssignedLabel ual)
    {
        snapshotLabel = ual;
    }

    public virtual UserAssignedLabel getRepositoryLabel()
    {
        return repositoryLabel;
    }

    public virtual void setRepositoryLabel(UserAssignedLabel ual)
    {
        repositoryLabel = ual;
    }

    public virtual long getRepositoryCapacity()
    {
        return repositoryCapacity;
    }

    public virtual void setRepositoryCapacity(long l)
    {
        repositoryCapacity = l;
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

    public virtual RepositoryFullPolicy getRepFullPolicy()
    {
        return repFullPolicy;
    }

    public virtual void setRepFullPolicy(RepositoryFullPolicy rfp)
    {
        repFullPolicy = rfp;
    }

    public virtual VolumeCandidate getCandidate()
    {
        return candidate;
    }

    public virtual void setCandidate(VolumeCandidate vc)
    {
        candidate = vc;
    }

    public virtual bool getNoMapping()
    {
        return noMapping;
    }

    public virtual void setNoMapping(bool b)
    {
        noMapping = b;
    }

    public virtual UserAssignedLabel getVolumeGroupLabel()
    {
        return volumeGroupLabel;
    }

    public virtual void setVolumeGroupLabel(UserAssignedLabel ual)
    {
        volumeGroupLabel = ual;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrEncode(XDROutputStream xdros)
    {
        // The value returned here is passed back to setLength once every field is written, so the
        // fields are framed as one block whose length the reader can take from its prefix.
        int before_length = xdros.prepareLength();
        // Field order here must match xdrDecode exactly; reordering or adding a field in one
        // method but not the other shifts every later value.
        baseVolume.xdrEncode(xdros);
        snapshotLabel.xdrEncode(xdros);
        repositoryLabel.xdrEncode(xdros);
        xdros.putLong(repositoryCapacity);
        xdros.putInt(warnThreshold);
        xdros.putLong(extentStart);
        xdros.putLong(extentSize);
        repFullPolicy.xdrEncode(xdros);
        candidate.xdrEncode(xdros);
        xdros.putBoolean(noMapping);
        volumeGroupLabel.xdrEncode(xdros);
        xdros.setLength(before_length);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrDecode(XDRInputStream xdris)
    {
        // max is the end of this descriptor's block: the length prefix is read first, then the
        // position after it is added. For example, a prefix holding 40 read at position 96 leaves
        // the position at 100, so max is 140.
        int max = xdris.getInt() + xdris.getPosition();
        // Each field is read only while the position is still inside the block, so a shorter block
        // leaves the remaining fields with their earlier values instead of reading past its end.
        if (xdris.getPosition() < max)
        {
            baseVolume.xdrDecode(xdris);
        }
        if (xdris.getPosition() < max)
        {
            snapshotLabel.xdrDecode(xdris);
        }
        if (xdris.getPosition() < max)
        {
            repositoryLabel.xdrDecode(xdris);
        }
        if (xdris.getPosition() < max)
        {
            repositoryCapacity = xdris.getLong();
        }
        if (xdris.getPosition() < max)
        {
            warnThreshold = xdris.getInt();
        }
        if (xdris.getPosition() < max)
        {
            extentStart = xdris.getLong();
        }
        if (xdris.getPosition() < max)
        {
            extentSize = xdris.getLong();
        }
        if (xdris.getPosition() < max)
        {
            repFullPolicy.xdrDecode(xdris);
        }
        if (xdris.getPosition() < max)
        {
            candidate.xdrDecode(xdris);
        }
        if (xdris.getPosition() < max)
        {
            noMapping = xdris.getBoolean();
        }
        if (xdris.getPosition() < max)
        {
            volumeGroupLabel.xdrDecode(xdris);
        }
        // Moves to the end of the block, passing over any trailing bytes this class does not read,
        // so the next value in the stream starts at the right place.
        xdris.skip(max - xdris.getPosition());
    }

    [HideFromJava]
    protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
        // Hands the object to the IKVM helper, which records its state in info.
        ikvm.@internal.Serialization.writeObject((object)this, info);
    }

    void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
        // The explicit interface member forwards to the protected virtual one so that a subclass
        // override is used.
        GetObjectData(info, context);
    }

    [HideFromJava]
    protected SnapshotCreationDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
        // Deserialization constructor: state is restored by the IKVM helper from info, and the
        // nested defaults of the other constructors are not created here.
        Serialization.readObject((object)this, info);
    }

}
}
