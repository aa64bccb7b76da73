/*
 * Wraps one int code, meant to be one of the CACHE_FLUSH_ constants from immediate through
 * infinite, and carries it over XDR as a single int. Unlike the record types, it has no length
 * prefix. Writer and reader must therefore agree that exactly one int sits at this point in the
 * stream. The no-argument constructor leaves the value at 0, which is CACHE_FLUSH_IMMEDIATE.
 */
namespace devmgr.versioned.symbol
{
[System.Serializable]
public class CacheFlushModifier
    : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants
    , java.io.Serializable.__Interface
, System.Runtime.Serialization.ISerializable
{
    /// <summary>
    /// The codes run from 0 to 15 and end with CACHE_FLUSH_INFINITE; nothing in this class checks
    /// that the value stays in that range.
    /// </summary>
    public const int CACHE_FLUSH_IMMEDIATE = 0;
    public const int CACHE_FLUSH_250_MSEC = 1;
    public const int CACHE_FLUSH_500_MSEC = 2;
    public const int CACHE_FLUSH_750_MSEC = 3;
    public const int CACHE_FLUSH_1_SEC = 4;
    public const int CACHE_FLUSH_1500_MSEC = 5;
    public const int CACHE_FLUSH_2_SEC = 6;
    public const int CACHE_FLUSH_5_SEC = 7;
    public const int CACHE_FLUSH_10_SEC = 8;
    public const int CACHE_FLUSH_20_SEC = 9;
    public const int CACHE_FLUSH_60_SEC = 10;
    public const int CACHE_FLUSH_120_SEC = 11;
    public const int CACHE_FLUSH_300_SEC = 12;
    public const int CACHE_FLUSH_1200_SEC = 13;
    public const int CACHE_FLUSH_3600_SEC = 14;
    public const int CACHE_FLUSH_INFINITE = 15;
    private int value;
    
    private const long serialVersionUID = 1L;
    
    public CacheFlushModifier() 
    {
    }
    
    public CacheFlushModifier(CacheFlushModifier cfm) 
    {
        value = cfm.value;
    }
    
    /// <summary>
    /// Stores the given int as it is, including values outside 0 to 15.
    /// </summary>
    public CacheFlushModifier(int i) 
    {
        value = i;
    }
    
    public virtual int getValue()
    {
        return value;
    }
    
    public virtual void setValue(int i)
    {
        value = i;
    }
    
    public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        xdros.putInt((System.Int32)value);
    }
    
    public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
    {
        // Overwrites the value with the next int, unchecked; if the writer sent anything other
        // than one bare int here, the rest of the stream falls out of step.
        value = xdris.getInt();
    }
    
    [global::IKVM.Attributes.HideFromJava]
    protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
    void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) { this.GetObjectData(p0, p1); }
    
    [global::IKVM.Attributes.HideFromJava]
    protected CacheFlushModifier(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
}
}
