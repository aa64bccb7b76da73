/*
 * Carries an observation time, an object reference and an array of counter groups as one
 * length-prefixed XDR record. xdrEncode reserves the length first, writes the fields in a fixed
 * order and then fills in the length. xdrDecode reads that length to find the record's end and
 * reads each field only while bytes remain before that end. It then skips whatever is left, so
 * shorter or longer records still leave the stream at the next record.
 */
namespace devmgr.versioned.symbol
{


using java.lang;
using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
using XDRType = devmgr.versioned.jrpc.XDRType;

public class CumulativeStatisticsBundle : Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface
{
    private const long serialVersionUID = 1L;
    private ObjectReference objectRef;
    private long observationTime;
    private CounterGroup[] counterGroup;

    public CumulativeStatisticsBundle()
    {
        objectRef = new ObjectReference();
    }

    public CumulativeStatisticsBundle(CumulativeStatisticsBundle csb)
    {
        objectRef = new ObjectReference();
        observationTime = csb.observationTime;
        // Replaces the fresh reference made above with a copy of the source's objectRef; the
        // counter group array is shared with the source.
        objectRef = new ObjectReference(csb.objectRef);
        // Later changes to elements of either object's array are seen by both.
        counterGroup = csb.counterGroup;
    }

    public virtual long getObservationTime()
    {
        return observationTime;
    }

    public virtual void setObservationTime(long l)
    {
        observationTime = l;
    }

    public virtual ObjectReference getObjectRef()
    {
        return objectRef;
    }

    public virtual void setObjectRef(ObjectReference or)
    {
        objectRef = or;
    }

    public virtual CounterGroup[] getCounterGroup()
    {
        return counterGroup;
    }

    public virtual void setCounterGroup(CounterGroup[] cgarr)
    {
        counterGroup = cgarr;
    }

    public virtual void xdrEncode(XDROutputStream xdros)
    {
        // Reserves room for the record's byte length, which setLength(i) fills in after all fields
        // are written; xdrDecode depends on that length to find the record's end.
        int i = xdros.prepareLength();
        xdros.putLong(observationTime);
        objectRef.xdrEncode(xdros);
        // A null array is sent as count 0, so it decodes back as an empty array rather than null.
        int count = counterGroup != null ? counterGroup.Length : 0;
        xdros.putInt(count);
        int index = 0;
        for (; index < count; index++)
            counterGroup[index].xdrEncode(xdros);
        xdros.setLength(i);
    }

    public virtual void xdrDecode(XDRInputStream xdris)
    {
        // i is an absolute end position: a length of 40 read when the position is then 4 gives an
        // end of 44.
        int i = xdris.getInt() + xdris.getPosition();
        if (xdris.getPosition() < i)
            observationTime = xdris.getLong();
        if (xdris.getPosition() < i)
            objectRef.xdrDecode(xdris);
        if (xdris.getPosition() < i)
        {
            int count = xdris.getInt();
            // Rejects a negative count or one larger than the bytes left before the end, for
            // example 50 with 20 bytes left, before any group is decoded.
            if (count < 0 || count > i - xdris.getPosition())
                throw new IllegalArgumentException("invalid counter group count: " + count);
            global::System.Collections.Generic.List<CounterGroup> groups = new global::System.Collections.Generic.List<CounterGroup>();
            for (int index = 0; index < count; index++)
            {
                CounterGroup group = new CounterGroup();
                group.xdrDecode(xdris);
                groups.Add(group);
            }
            // The array is replaced only when the count field is present; otherwise the current
            // value (null after the default constructor) stays.
            counterGroup = groups.ToArray();
        }
        // Moves past any trailing bytes this code does not read, so the next record starts at the
        // right place.
        xdris.skip(i - xdris.getPosition());
    }
}

}
