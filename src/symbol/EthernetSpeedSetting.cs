/*
 * Wraps one int code for an Ethernet speed and duplex choice and reads and writes it as a single
 * XDR int. EthernetInterface uses it for its configured setting and for its list of supported
 * settings.
 */
namespace devmgr.versioned.symbol;

using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;
using global::java.io;
using global::System.Runtime.Serialization;
using global::System;
using global::IKVM.Runtime;
using global::IKVM.Attributes;
using global::ikvm.@internal;
using global::ikvm.runtime;
using global::java.lang;

[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
[Serializable]
public class EthernetSpeedSetting : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
{
    // Holds any int, since nothing checks it against the constants below; a default-constructed
    // instance holds 0, ETHERNET_SPEED_NONE.
    private int value;
    private const long serialVersionUID = 1L;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrEncode(XDROutputStream xdros)
    {
        // Encodes as one int with no length word, unlike EthernetInterface, so decode reads
        // exactly one int back.
        xdros.putInt(this.value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrDecode(XDRInputStream xdris)
    {
        this.value = xdris.getInt();
    }

    // Copies the code from ess, which must not be null.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public EthernetSpeedSetting(EthernetSpeedSetting ess) : base()
    {
        this.value = ess.value;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public EthernetSpeedSetting(int i) : base()
    {
        this.value = i;
    }

    public virtual int getValue()
    {
        return this.value;
    }

    public virtual void setValue(int i)
    {
        this.value = i;
    }

    // Codes 2 through 7 pair each rate with half duplex on the even code and full duplex on the
    // odd one; for example 5 is 100 Mbit full duplex.
    public const int ETHERNET_SPEED_NONE = 0;

    public const int ETHERNET_SPEED_AUTO_NEGOTIATED = 1;

    public const int ETHERNET_SPEED_10_MBIT_HALF_DUPLEX = 2;

    public const int ETHERNET_SPEED_10_MBIT_FULL_DUPLEX = 3;

    public const int ETHERNET_SPEED_100_MBIT_HALF_DUPLEX = 4;

    public const int ETHERNET_SPEED_100_MBIT_FULL_DUPLEX = 5;

    public const int ETHERNET_SPEED_1000_MBIT_HALF_DUPLEX = 6;

    public const int ETHERNET_SPEED_1000_MBIT_FULL_DUPLEX = 7;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public EthernetSpeedSetting() : base()
    {
    }

    [HideFromJava]
    protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) => ikvm.@internal.Serialization.writeObject(this, info);
    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) => GetObjectData(info, context);
    [HideFromJava]
    protected EthernetSpeedSetting(SerializationInfo info, StreamingContext context) => ikvm.@internal.Serialization.readObject(this, info);
}
