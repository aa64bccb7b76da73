/*
 * Holds one integer code and carries it over XDR as a single int with no length prefix. Any int is
 * stored and sent as is, including codes outside the four named ones.
 */
namespace devmgr.versioned.symbol
{


using java.lang;
using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
using XDRType = devmgr.versioned.jrpc.XDRType;

public class CruType : Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface
{
    private const long serialVersionUID = 1L;
    /// <summary>
    /// Codes 1 to 4 are the named values; the default constructor leaves value at 0, which matches
    /// none of them.
    /// </summary>
    public const int CRU_TYPE_UNKNOWN = 1;
    public const int CRU_TYPE_DEDICATED = 2;
    public const int CRU_TYPE_SHARED = 3;
    public const int CRU_TYPE_AGGREGATE = 4;
    private int value;

    public CruType()
    {
    }

    public CruType(CruType ct)
    {
        value = ct.value;
    }

    public CruType(int i)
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

    public virtual void xdrEncode(XDROutputStream xdros)
    {
        xdros.putInt(value);
    }

    public virtual void xdrDecode(XDRInputStream xdris)
    {
        value = xdris.getInt();
    }
}

}
