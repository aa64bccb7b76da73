/*
 * Describes a drive together with a channel number and a component reference, and sends them as
 * one length-prefixed XDR record. Both sides use the same order: drive reference, then the int
 * channel, then the component reference. Decoding stops reading fields once the record's length is
 * used up, so a shorter record leaves the later fields at their current values. It then skips any
 * unread trailing bytes.
 */
namespace devmgr.versioned.symbol
{


using java.lang;
using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
using XDRType = devmgr.versioned.jrpc.XDRType;

public class DriveLostRedundancyFailure : Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface
{
    private const long serialVersionUID = 1L;
    private DriveRef driveLostRedundancy;
    private ComponentRef failedEsm;

    /// <summary>
    /// Sent as a plain int between the two references; the default constructor leaves it at 0.
    /// </summary>
    private int workingChannel;

    public DriveLostRedundancyFailure()
    {
        driveLostRedundancy = new DriveRef();
        failedEsm = new ComponentRef();
    }

    public DriveLostRedundancyFailure(DriveLostRedundancyFailure dlrf)
    {
        driveLostRedundancy = new DriveRef();
        failedEsm = new ComponentRef();
        // These assignments replace the objects made just above with copies of the source's
        // two references.
        driveLostRedundancy = new DriveRef(dlrf.driveLostRedundancy);
        workingChannel = dlrf.workingChannel;
        failedEsm = new ComponentRef(dlrf.failedEsm);
    }

    public virtual DriveRef getDriveLostRedundancy()
    {
        return driveLostRedundancy;
    }

    public virtual void setDriveLostRedundancy(DriveRef dr)
    {
        driveLostRedundancy = dr;
    }

    public virtual int getWorkingChannel()
    {
        return workingChannel;
    }

    public virtual void setWorkingChannel(int i)
    {
        workingChannel = i;
    }

    public virtual ComponentRef getFailedEsm()
    {
        return failedEsm;
    }

    public virtual void setFailedEsm(ComponentRef cr)
    {
        failedEsm = cr;
    }

    public virtual void xdrEncode(XDROutputStream xdros)
    {
        // The marker from prepareLength is handed back to setLength after the last field, so the
        // length written covers all three fields.
        int i = xdros.prepareLength();
        driveLostRedundancy.xdrEncode(xdros);
        xdros.putInt(workingChannel);
        failedEsm.xdrEncode(xdros);
        xdros.setLength(i);
    }

    public virtual void xdrDecode(XDRInputStream xdris)
    {
        // i is the position where this record ends, computed from the length prefix plus the
        // position after reading it.
        int i = xdris.getInt() + xdris.getPosition();
        if (xdris.getPosition() < i)
            driveLostRedundancy.xdrDecode(xdris);
        // Each later field is read only if earlier reads have not reached the end, so a record
        // holding only the drive reference leaves workingChannel and failedEsm unchanged.
        if (xdris.getPosition() < i)
            workingChannel = xdris.getInt();
        if (xdris.getPosition() < i)
            failedEsm.xdrDecode(xdris);
        // Skips bytes left after the known fields, for example ones written by a sender with extra
        // fields.
        xdris.skip(i - xdris.getPosition());
    }
}

}
