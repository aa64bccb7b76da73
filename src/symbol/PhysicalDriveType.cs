/*
 * Wraps one int that names a physical drive interface, one of the PHY_DRIVE_TYPE_ constants, and
 * encodes or decodes it as a single XDR int with no length prefix. Built with the no-argument
 * constructor, the value is 0, which is PHY_DRIVE_TYPE_ALL.
 */
namespace devmgr.versioned.symbol
{
[System.Serializable]
public class PhysicalDriveType
    : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants
    , java.io.Serializable.__Interface
, System.Runtime.Serialization.ISerializable
{
    /// <summary>
    /// The codes run from 0 to 7, from ALL up to UNKNOWN; no member here rejects a value outside
    /// that range.
    /// </summary>
    public const int PHY_DRIVE_TYPE_ALL = 0;
    public const int PHY_DRIVE_TYPE_SCSI = 1;
    public const int PHY_DRIVE_TYPE_FIBRE = 2;
    public const int PHY_DRIVE_TYPE_SATA = 3;
    public const int PHY_DRIVE_TYPE_PATA = 4;
    public const int PHY_DRIVE_TYPE_FIBRE520B = 5;
    public const int PHY_DRIVE_TYPE_SAS = 6;
    public const int PHY_DRIVE_TYPE_UNKNOWN = 7;
    private int value;
    
    private const long serialVersionUID = 1L;

    public PhysicalDriveType() 
    {
    }

    public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        xdros.putInt((System.Int32)value);
    }
    
    public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
    {
        // Overwrites the value with the next int from the stream; with no length prefix, the
        // reader must expect exactly this one int here.
        value = xdris.getInt();
    }
    
    public PhysicalDriveType(PhysicalDriveType pdt) 
    {
        value = pdt.value;
    }
    
    public PhysicalDriveType(int i) 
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
    
    [global::IKVM.Attributes.HideFromJava]
    protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
    void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) { this.GetObjectData(p0, p1); }
    
    [global::IKVM.Attributes.HideFromJava]
    protected PhysicalDriveType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
}
}
