/*
 * Holds a reference in one of three forms and keeps all three members, but puts only the one
 * chosen by refType on the wire. Encoding writes a length prefix, the refType tag and then the
 * selected member. Decoding reads the tag, fills only the matching member and skips to the
 * record's end. The other two members keep whatever values they held. The copy constructor builds
 * new objects from all four of the source's members, including the two not chosen.
 */
namespace devmgr.versioned.symbol
{


using java.lang;
using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
using XDRType = devmgr.versioned.jrpc.XDRType;

public class ObjectReference : Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface
{
    private const long serialVersionUID = 1L;
    private ObjectReferenceType refType;
    private ControllerRef controllerRef;
    private SYMbolRef symbolRef;
    private TypedSYMbolReference typedReference;

    public ObjectReference()
    {
        refType = new ObjectReferenceType();
        controllerRef = new ControllerRef();
        symbolRef = new SYMbolRef();
        typedReference = new TypedSYMbolReference();
    }

    public virtual void xdrEncode(XDROutputStream xdros)
    {
        int i = xdros.prepareLength();
        refType.xdrEncode(xdros);
        // The tag picks the member: 0 sends symbolRef, 1 sends controllerRef and 2 sends
        // typedReference. Any other value sends only the tag.
        switch (refType.getValue())
        {
            case 0:
                symbolRef.xdrEncode(xdros);
                break;
            case 1:
                controllerRef.xdrEncode(xdros);
                break;
            case 2:
                typedReference.xdrEncode(xdros);
                break;
        }
        xdros.setLength(i);
    }

    public virtual void xdrDecode(XDRInputStream xdris)
    {
        // The end position is fixed before the tag is read, so the skip below lands after this
        // record whatever the tag selected.
        int i = xdris.getInt() + xdris.getPosition();
        refType.xdrDecode(xdris);
        // Must use the same tag-to-member mapping as xdrEncode; a tag outside 0 to 2 reads nothing
        // more, and the whole body is skipped.
        switch (refType.getValue())
        {
            case 0:
                symbolRef.xdrDecode(xdris);
                break;
            case 1:
                controllerRef.xdrDecode(xdris);
                break;
            case 2:
                typedReference.xdrDecode(xdris);
                break;
        }
        // For an unknown tag, this skips every byte after the tag up to the record's end.
        xdris.skip(i - xdris.getPosition());
    }

    public ObjectReference(ObjectReference or)
    {
        refType = new ObjectReferenceType();
        controllerRef = new ControllerRef();
        symbolRef = new SYMbolRef();
        typedReference = new TypedSYMbolReference();
        // The fresh objects made above are replaced by copies of all four of the source's
        // members.
        refType = new ObjectReferenceType(or.refType);
        controllerRef = new ControllerRef(or.controllerRef);
        symbolRef = new SYMbolRef(or.symbolRef);
        typedReference = new TypedSYMbolReference(or.typedReference);
    }

    /// <summary>
    /// Callers should check this tag before reading a member, since only the member it selects
    /// reflects decoded data.
    /// </summary>
    public virtual ObjectReferenceType getRefType()
    {
        return refType;
    }

    public virtual void setRefType(ObjectReferenceType ort)
    {
        refType = ort;
    }

    public virtual ControllerRef getControllerRef()
    {
        return controllerRef;
    }

    public virtual void setControllerRef(ControllerRef cr)
    {
        controllerRef = cr;
    }

    public virtual SYMbolRef getSymbolRef()
    {
        return symbolRef;
    }

    public virtual void setSymbolRef(SYMbolRef symr)
    {
        symbolRef = symr;
    }

    public virtual TypedSYMbolReference getTypedReference()
    {
        return typedReference;
    }

    public virtual void setTypedReference(TypedSYMbolReference tsymr)
    {
        typedReference = tsymr;
    }
}

}
