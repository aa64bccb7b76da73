/*
 * Carries the totals of an auto-configuration pass, three counts plus an array of volume group
 * summaries, and converts them to and from XDR. xdrEncode writes a length-prefixed record in the
 * order totalVolumeGroups, hotSpareCount, unassignedCount, then the array count and each summary,
 * and xdrDecode must read them in that same order. Each field is read only while the position is
 * before the record's end. A shorter record therefore leaves the later fields at their current
 * values, and any trailing bytes are skipped.
 */
namespace devmgr.versioned.symbol
{
[System.Serializable]
public class AutoConfigSummary
    : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants
    , java.io.Serializable.__Interface
, System.Runtime.Serialization.ISerializable
{
    private int totalVolumeGroups;
    private int hotSpareCount;
    private int unassignedCount;
    private VolumeGroupSummary[] volumeGroupSummary;
    private const long serialVersionUID = 1L;
    
    public AutoConfigSummary() 
    {
    }
    
    public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        int length = xdros.prepareLength();
        xdros.putInt((System.Int32)totalVolumeGroups);
        xdros.putInt((System.Int32)hotSpareCount);
        xdros.putInt((System.Int32)unassignedCount);
        // A null array is encoded as count 0; decoding that gives an empty array rather than null.
        int __vgsarrCount = (volumeGroupSummary != null?volumeGroupSummary.Length:0);
        xdros.putInt((System.Int32)__vgsarrCount);
        for(int __vgsarri = 0; (__vgsarri < __vgsarrCount); __vgsarri++)
        {
            volumeGroupSummary[__vgsarri].xdrEncode(xdros);
        }
        xdros.setLength(length);
    }
    
    public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
    {
        // The first int is a byte count that starts after itself, so this is the absolute end of
        // the record in the stream.
        int length = xdris.getInt() + xdris.getPosition();
        if ( xdris.getPosition() < length)
        {
            totalVolumeGroups = xdris.getInt();
        }
        if ( xdris.getPosition() < length)
        {
            hotSpareCount = xdris.getInt();
        }
        if ( xdris.getPosition() < length)
        {
            unassignedCount = xdris.getInt();
        }
        if ( xdris.getPosition() < length)
        {
            int size = xdris.getInt();
            // Rejects a negative count, or one above the bytes left in the record, before
            // allocating. With an end of 112 and a position of 108, a size of 5 throws
            // IOException.
            if (size < 0 || size > (length - xdris.getPosition()))
            {
                throw new java.io.IOException("Invalid VolumeGroupSummary array size: " + size);
            }
            volumeGroupSummary = new devmgr.versioned.symbol.VolumeGroupSummary[size];
            for(int __indx = 0; (__indx < size); __indx++)
            {
                volumeGroupSummary[__indx] = new VolumeGroupSummary();
                volumeGroupSummary[__indx].xdrDecode(xdris);
            }
        }
        // Moves the stream to the record's end, whatever its length; when every field was read and
        // nothing follows, the skip is 0.
        xdris.skip((length - xdris.getPosition()));
    }
    public AutoConfigSummary(AutoConfigSummary acs) 
    {
        totalVolumeGroups = acs.totalVolumeGroups;
        hotSpareCount = acs.hotSpareCount;
        unassignedCount = acs.unassignedCount;
        // Copies the counts but shares the summary array with the source, so a change to an
        // element through either object shows in both.
        volumeGroupSummary = acs.volumeGroupSummary;
    }
    
    public virtual int getTotalVolumeGroups()
    {
        return totalVolumeGroups;
    }
    
    public virtual void setTotalVolumeGroups(int i)
    {
        totalVolumeGroups = i;
    }
    
    public virtual int getHotSpareCount()
    {
        return hotSpareCount;
    }
    
    public virtual void setHotSpareCount(int i)
    {
        hotSpareCount = i;
    }
    
    public virtual int getUnassignedCount()
    {
        return unassignedCount;
    }
    
    public virtual void setUnassignedCount(int i)
    {
        unassignedCount = i;
    }
    
    public virtual devmgr.versioned.symbol.VolumeGroupSummary[] getVolumeGroupSummary()
    {
        return volumeGroupSummary;
    }
    
    public virtual void setVolumeGroupSummary(devmgr.versioned.symbol.VolumeGroupSummary[] vgsarr)
    {
        volumeGroupSummary = vgsarr;
    }
    
    [global::IKVM.Attributes.HideFromJava]
    protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
    void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) { this.GetObjectData(p0, p1); }
    
    [global::IKVM.Attributes.HideFromJava]
    protected AutoConfigSummary(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
}
}
