/*
 * Wraps one int that selects how an IPv4 address is configured, and writes and reads it as a
 * single XDR int. EthernetInterface holds one instance and copies it in its copy constructor.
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
public class IpV4ConfigMethod : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
{
    // A default-constructed instance holds 0, which is IPV4_CONFIG_DHCP; decode and setValue
    // accept any int without checking it.
    private int value;
    private const long serialVersionUID = 1L;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrEncode(XDROutputStream xdros)
    {
        xdros.putInt(this.value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrDecode(XDRInputStream xdris)
    {
        // Reads exactly one int, matching xdrEncode, so the two must stay a matched pair.
        this.value = xdris.getInt();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IpV4ConfigMethod(IpV4ConfigMethod ivcm) : base()
    {
        this.value = ivcm.value;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public IpV4ConfigMethod(int i) : base()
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

    // The numbering is the reverse of IpV6ConfigMethod, where 0 means static, so compare against
    // these constants rather than literal values.
    public const int IPV4_CONFIG_DHCP = 0;

    public const int IPV4_CONFIG_STATIC = 1;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IpV4ConfigMethod() : base()
    {
    }

    [HideFromJava]
    protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) => ikvm.@internal.Serialization.writeObject(this, info);
    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) => GetObjectData(info, context);
    [HideFromJava]
    protected IpV4ConfigMethod(SerializationInfo info, StreamingContext context) => ikvm.@internal.Serialization.readObject(this, info);
}
