/*
 * Holds a list of auto-configuration candidates plus a return code, and converts both to and from
 * XDR. xdrEncode writes a length-prefixed record: the candidate count, each candidate, then the
 * return code. xdrDecode reads them back in that order and copes with records shorter or longer
 * than expected. The rest are accessors, a copy constructor and .NET serialization hooks that hand
 * off to the ikvm serialization helper.
 */
namespace devmgr.versioned.symbol
{
[System.Serializable]
public class AutoConfigCandidateList
    : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants
    , java.io.Serializable.__Interface
, System.Runtime.Serialization.ISerializable, ReturnCodeType
{
    private ReturnCode returnCode;
    private AutoConfigCandidate[] autoConfigCandidate;
    private const long serialVersionUID = 1L;
    
    public AutoConfigCandidateList() 
    {
        // Starts with a fresh return code so xdrEncode and xdrDecode have an object to work on;
        // the candidate array stays null until it is set or decoded.
        returnCode = new devmgr.versioned.symbol.ReturnCode();
    }
    public AutoConfigCandidateList(AutoConfigCandidateList accl) 
    {
        returnCode = new devmgr.versioned.symbol.ReturnCode();
        autoConfigCandidate = accl.autoConfigCandidate;
        // Replaces the fresh return code made just above with a copy of the source's; the copy
        // still shares the candidate array with the source.
        returnCode = new devmgr.versioned.symbol.ReturnCode(accl.returnCode);
    }
    
    public virtual devmgr.versioned.symbol.AutoConfigCandidate[] getAutoConfigCandidate()
    {
        return autoConfigCandidate;
    }

    public virtual void setAutoConfigCandidate(AutoConfigCandidate[] accarr)
    {
        autoConfigCandidate = accarr;
    }
    
    public virtual ReturnCode getReturnCode()
    {
        return returnCode;
    }
    
    public virtual void setReturnCode(ReturnCode rc)
    {
        returnCode = rc;
    }
    
    public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
    {
        // The marker from prepareLength is passed to setLength once the body is written, giving
        // the record the length prefix that xdrDecode reads first.
        int length = xdros.prepareLength();
        // A null array goes out as count 0, so after a round trip it comes back as an empty array,
        // not null.
        int accarrCount = (autoConfigCandidate != null?autoConfigCandidate.Length:0);
        xdros.putInt((System.Int32)accarrCount);
        for(int accarri = 0; (accarri < accarrCount); accarri++)
        {
            autoConfigCandidate[accarri].xdrEncode(xdros);
        }
        returnCode.xdrEncode(xdros);
        xdros.setLength(length);
    }
    
    public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
    {
        // The end offset is counted from just after the prefix: a prefix of 8 read at position 100
        // leaves the stream at 104 and gives an end of 112.
        int length = xdris.getInt() + xdris.getPosition();
        if ( xdris.getPosition() < length)
        {
            int size = xdris.getInt();
            if (size < 0 || size > (length - xdris.getPosition()))
            {
                throw new java.io.IOException("Invalid AutoConfigCandidate array size: " + size);
            }
            autoConfigCandidate = new devmgr.versioned.symbol.AutoConfigCandidate[size];
            for(int __indx = 0; (__indx < size); __indx++)
            {
                autoConfigCandidate[__indx] = new AutoConfigCandidate();
                autoConfigCandidate[__indx].xdrDecode(xdris);
            }
        }
        if ( xdris.getPosition() < length)
        {
            // If the record ends before this point, the existing return code is kept.
            returnCode.xdrDecode(xdris);
        }
        xdris.skip((length - xdris.getPosition()));
    }
    
    [global::IKVM.Attributes.HideFromJava]
    protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
    /// <summary>
    /// The explicit interface method routes .NET serialization to the protected virtual one, so a
    /// subclass can override it.
    /// </summary>
    void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) { this.GetObjectData(p0, p1); }
    
    [global::IKVM.Attributes.HideFromJava]
    protected AutoConfigCandidateList(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
}
}
