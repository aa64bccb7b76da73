/*
 * Holds one enclosure location for a component, tagged by extLocType, and writes or reads it in
 * the length-prefixed XDR form of the remote-call stream. Encoding and decoding both handle the
 * type first. They then switch on its integer value to handle exactly one location field, leaving
 * the other fields untouched. The decoder works out where the record ends from the length prefix
 * and skips anything past what its branch consumed. Both constructors give every object field an
 * instance before any encode or decode runs.
 */
namespace devmgr.versioned.symbol {

using System;
using global::System.Runtime.CompilerServices;
using global::IKVM.Attributes;
using global::ikvm.@internal;
using global::java.lang;

[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
[SourceFile(null)]
[Serializable]
public class ExtendedComponentLocation : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
{

    // Starts every object field with a fresh instance, so xdrDecode can decode straight into them.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ExtendedComponentLocation() 
    {
        extLocType = new devmgr.versioned.symbol.ExtendedComponentLocationType();
        compChannelLoc = new devmgr.versioned.symbol.ChannelLocation();
        compMinihubLoc = new devmgr.versioned.symbol.MinihubLocation();
        compTraySlot = new devmgr.versioned.symbol.TraySlot();
        compLabel = new devmgr.versioned.symbol.UserAssignedLabel();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ExtendedComponentLocation(devmgr.versioned.symbol.ExtendedComponentLocation ecl) 
    {
        extLocType = new devmgr.versioned.symbol.ExtendedComponentLocationType();
        compChannelLoc = new devmgr.versioned.symbol.ChannelLocation();
        compMinihubLoc = new devmgr.versioned.symbol.MinihubLocation();
        compTraySlot = new devmgr.versioned.symbol.TraySlot();
        compLabel = new devmgr.versioned.symbol.UserAssignedLabel();
        // The fields take copies of ecl's type and location objects, made through their own copy
        // constructors. compTray, an int, is copied by value.
        this.extLocType = new devmgr.versioned.symbol.ExtendedComponentLocationType(ecl.extLocType);
        this.compChannelLoc = new devmgr.versioned.symbol.ChannelLocation(ecl.compChannelLoc);
        this.compMinihubLoc = new devmgr.versioned.symbol.MinihubLocation(ecl.compMinihubLoc);
        this.compTray = ecl.compTray;
        this.compTraySlot = new devmgr.versioned.symbol.TraySlot(ecl.compTraySlot);
        this.compLabel = new devmgr.versioned.symbol.UserAssignedLabel(ecl.compLabel);
    }

    public virtual devmgr.versioned.symbol.ExtendedComponentLocationType getExtLocType() 
    {
        return this.extLocType;
    }

    public virtual void setExtLocType(devmgr.versioned.symbol.ExtendedComponentLocationType eclt) 
    {
        this.extLocType = eclt;
    }

    public virtual devmgr.versioned.symbol.ChannelLocation getCompChannelLoc() 
    {
        return this.compChannelLoc;
    }

    public virtual void setCompChannelLoc(devmgr.versioned.symbol.ChannelLocation cl) 
    {
        this.compChannelLoc = cl;
    }

    public virtual devmgr.versioned.symbol.MinihubLocation getCompMinihubLoc() 
    {
        return this.compMinihubLoc;
    }

    public virtual void setCompMinihubLoc(devmgr.versioned.symbol.MinihubLocation ml) 
    {
        this.compMinihubLoc = ml;
    }

    public virtual int getCompTray() 
    {
        return this.compTray;
    }

    public virtual void setCompTray(int i) 
    {
        this.compTray = i;
    }

    public virtual devmgr.versioned.symbol.TraySlot getCompTraySlot() 
    {
        return this.compTraySlot;
    }

    public virtual void setCompTraySlot(devmgr.versioned.symbol.TraySlot ts) 
    {
        this.compTraySlot = ts;
    }

    public virtual devmgr.versioned.symbol.UserAssignedLabel getCompLabel() 
    {
        return this.compLabel;
    }

    public virtual void setCompLabel(devmgr.versioned.symbol.UserAssignedLabel ual) 
    {
        this.compLabel = ual;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) 
    {
        // The offset from prepareLength is passed to setLength only after the body is written, so
        // the length is filled in once the body's size is known.
        int lengthOffset = xdros.prepareLength();
        extLocType.xdrEncode(xdros);
        // Value 1 writes the bare tray number and 0 writes nothing after the type. Any value
        // outside 0 to 5 also writes only the type.
        switch(extLocType.getValue()) {
            case 4: 
                compChannelLoc.xdrEncode(xdros);
                break;
            case 3: 
                compMinihubLoc.xdrEncode(xdros);
                break;
            case 1: 
                xdros.putInt(compTray);
                break;
            case 2: 
                compTraySlot.xdrEncode(xdros);
                break;
            case 0: 
                break;
            case 5: 
                compLabel.xdrEncode(xdros);
                break;
        }
        xdros.setLength(lengthOffset);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
    public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) 
    {
        // Adds the length just read to the position after it to get the record's end. For example,
        // a length of 20 read when the position is then 8 gives an end of 28.
        int lengthOffset = xdris.getInt() + xdris.getPosition();
        extLocType.xdrDecode(xdris);
        switch(extLocType.getValue()) {
            case 4: 
                compChannelLoc.xdrDecode(xdris);
                break;
            case 3: 
                compMinihubLoc.xdrDecode(xdris);
                break;
            case 1: 
                compTray = xdris.getInt();
                break;
            case 2: 
                compTraySlot.xdrDecode(xdris);
                break;
            case 0: 
                break;
            case 5: 
                compLabel.xdrDecode(xdris);
                break;
        }
        // Skips from wherever the chosen branch stopped to the record's end, so trailing data or a
        // kind not in the switch is passed over. In the example, a branch stopping at 16 leads to
        // skipping 12 bytes.
        xdris.skip(lengthOffset - xdris.getPosition());
    }

    // Wraps the object in a java.io.Serializable instance, so it can be passed where that type is
    // expected.
    public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.ExtendedComponentLocation o)
    {
        global::java.io.Serializable _1 = new global::java.io.Serializable();
        _1.__n419d09ce27d40ccf8a2fb2a7 = o;
        return _1;
    }

    // .NET serialization is delegated to IKVM's Serialization.writeObject with the given info.
    [HideFromJava]
    protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) 
    {
        Serialization.writeObject(this, info);
    }

    // Explicit interface member that forwards to the protected virtual overload, so subclasses
    // override that one instead.
    void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo P_0, global::System.Runtime.Serialization.StreamingContext P_1) 
    {
        GetObjectData(P_0, P_1);
    }

    // Deserialization constructor; the state comes from Serialization.readObject reading info.
    [HideFromJava]
    protected ExtendedComponentLocation(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) 
    {
        Serialization.readObject(this, info);
    }

    private const long serialVersionUID = 1L;

    private devmgr.versioned.symbol.ExtendedComponentLocationType extLocType;

    private devmgr.versioned.symbol.ChannelLocation compChannelLoc;

    private devmgr.versioned.symbol.MinihubLocation compMinihubLoc;

    private devmgr.versioned.symbol.TraySlot compTraySlot;

    private devmgr.versioned.symbol.UserAssignedLabel compLabel;

    // Tray number, written and read only when extLocType's value is 1.
    private int compTray;

}

}
