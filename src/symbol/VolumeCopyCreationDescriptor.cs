/*
 * Holds a volume copy request: a source volume, a target volume, a copy priority and a flag for
 * write-protecting the target while idle. It is filled through setters or copied from another
 * descriptor. xdrEncode writes the four fields in order inside one length-prefixed block, and
 * xdrDecode reads them back in that order, stopping at the block's end. Serialization through .NET
 * is passed to the IKVM helpers.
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
public class VolumeCopyCreationDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, System.Runtime.Serialization.ISerializable
{
    // The reference fields are decoded in place and encoded through their own methods, so none may
    // be null when either method runs.
    private AbstractVolRef sourceVolume;
    private LegacyVolRef targetVolume;
    private VolumeCopyPriority copyPriority;
    private bool idleTargetWriteProt;
    private const long serialVersionUID = 1;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public VolumeCopyCreationDescriptor() 
    {
        // Defaults give xdrDecode objects to fill; idleTargetWriteProt starts false.
        sourceVolume = new AbstractVolRef();
        targetVolume = new LegacyVolRef();
        copyPriority = new VolumeCopyPriority();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public VolumeCopyCreationDescriptor(VolumeCopyCreationDescriptor vccd) 
    {
        sourceVolume = new AbstractVolRef();
        targetVolume = new LegacyVolRef();
        copyPriority = new VolumeCopyPriority();
        // Overwrites the defaults just made with the other descriptor's values; a null vccd throws
        // a NullReferenceException here.
        sourceVolume = new AbstractVolRef(vccd.sourceVolume);
        targetVolume = new LegacyVolRef(vccd.targetVolume);
        idleTargetWriteProt = vccd.idleTargetWriteProt;
        copyPriority = new VolumeCopyPriority(vccd.copyPriority);
    }

    public virtual AbstractVolRef getSourceVolume()
    {
        return sourceVolume;
    }

    public virtual void setSourceVolume(AbstractVolRef avr)
    {
        sourceVolume = avr;
    }

    public virtual LegacyVolRef getTargetVolume()
    {
        return targetVolume;
    }

    public virtual void setTargetVolume(LegacyVolRef lvr)
    {
        targetVolume = lvr;
    }

    public virtual bool getIdleTargetWriteProt()
    {
        return idleTargetWriteProt;
    }

    public virtual void setIdleTargetWriteProt(bool b)
    {
        idleTargetWriteProt = b;
    }

    public virtual VolumeCopyPriority getCopyPriority()
    {
        return copyPriority;
    }

    public virtual void setCopyPriority(VolumeCopyPriority vcp)
    {
        copyPriority = vcp;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrEncode(XDROutputStream xdros)
    {
        int before_length = xdros.prepareLength();
        // Write order must match the read order in xdrDecode: source, target, flag, priority.
        sourceVolume.xdrEncode(xdros);
        targetVolume.xdrEncode(xdros);
        xdros.putBoolean(idleTargetWriteProt);
        copyPriority.xdrEncode(xdros);
        xdros.setLength(before_length);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrDecode(XDRInputStream xdris)
    {
        // The prefix is read before the position is taken, so max is the first position after this
        // block. For example, a length of 12 with the position at 200 after the prefix gives 212.
        int max = xdris.getInt() + xdris.getPosition();
        // Fields past the block end are not read and keep their previous values.
        if (xdris.getPosition() < max)
        {
            sourceVolume.xdrDecode(xdris);
        }
        if (xdris.getPosition() < max)
        {
            targetVolume.xdrDecode(xdris);
        }
        if (xdris.getPosition() < max)
        {
            idleTargetWriteProt = xdris.getBoolean();
        }
        if (xdris.getPosition() < max)
        {
            copyPriority.xdrDecode(xdris);
        }
        // Skips whatever the block holds beyond the four fields read here, so the stream lines up
        // with the next value.
        xdris.skip(max - xdris.getPosition());
    }

    [HideFromJava]
    protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
        ikvm.@internal.Serialization.writeObject((object)this, info);
    }

    void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
        // Routes the interface call to the overridable protected method.
        GetObjectData(info, context);
    }

    [HideFromJava]
    protected VolumeCopyCreationDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
        Serialization.readObject((object)this, info);
    }

}
}
