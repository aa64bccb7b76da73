/*
 * Holds one Ethernet interface's settings and status and converts them to and from the XDR stream
 * format of the jrpc layer. xdrEncode writes every field in one fixed order behind a length word,
 * and xdrDecode reads them back in that order but stops at the recorded end, so a shorter body
 * leaves later fields as they were and a longer one has its extra bytes skipped. Nested objects
 * are created up front and decoded in place, while the two arrays are rebuilt on each decode. The
 * copy constructor copies nested objects but shares arrays, and .NET serialization is handed to
 * the IKVM Java serialization helpers.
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

[Serializable]
[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
public class EthernetInterface : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
{

    // Both constructors create the nested objects from here down, so xdrEncode and xdrDecode call
    // into them directly; a setter replaces the instance itself rather than its contents.
    private InterfaceRef interfaceRef;
    private LinkStatus linkStatus;
    private IpV4Address ipv4Address;
    private IpV4Address ipv4SubnetMask;
    private IpV4ConfigMethod ipv4AddressConfigMethod;
    private IpV6AddressData ipv6LocalAddress;
    private IpV6AddressData ipv6PortStaticRoutableAddress;
    private IpV6ConfigMethod ipv6AddressConfigMethod;
    private EthernetSpeedSetting configuredSpeedSetting;
    private InterfaceSpeed currentSpeed;
    private Location physicalLocation;
    private string interfaceName;
    private int channel;
    private int speed;
    private int ip;
    private string alias;
    private byte[] macAddr;
    private int gatewayIp;
    private int subnetMask;
    private bool bootpUsed;
    private bool rloginEnabled;
    // reserved1 goes on the wire as 8 fixed bytes and reserved2 as variable-length opaque data;
    // both are carried through encode, decode and copy without being interpreted here.
    private byte[] reserved1;
    private bool setupError;
    private byte[] reserved2;
    private bool ipv4Enabled;
    private bool ipv6Enabled;
    // Null and empty both encode as count zero; whenever decode reaches this field it installs a
    // fresh array, which is empty for a zero count.
    private IpV6AddressData[] ipv6PortRoutableAddresses;
    private bool fullDuplex;
    private EthernetSpeedSetting[] supportedSpeedSettings;
    // Version id for Java-style serialization through IKVM.
    private const long serialVersionUID = 1L;

    // Leaves strings, byte arrays and both arrays null, ints at 0 and flags false; only the nested
    // objects are created.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public EthernetInterface() : base()
    {
        interfaceRef = new InterfaceRef();
        linkStatus = new LinkStatus();
        ipv4Address = new IpV4Address();
        ipv4SubnetMask = new IpV4Address();
        ipv4AddressConfigMethod = new IpV4ConfigMethod();
        ipv6LocalAddress = new IpV6AddressData();
        ipv6PortStaticRoutableAddress = new IpV6AddressData();
        ipv6AddressConfigMethod = new IpV6ConfigMethod();
        configuredSpeedSetting = new EthernetSpeedSetting();
        currentSpeed = new InterfaceSpeed();
        physicalLocation = new Location();
    }

    // Nested objects are copied through their own copy constructors, but arrays are shared with the
    // source, so changing an array element through one instance changes it in the other.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public EthernetInterface(EthernetInterface ei) : base()
    {
        // These fresh objects are replaced further down by copies of the source's objects, so they
        // only matter while the constructor is still running.
        interfaceRef = new InterfaceRef();
        linkStatus = new LinkStatus();
        ipv4Address = new IpV4Address();
        ipv4SubnetMask = new IpV4Address();
        ipv4AddressConfigMethod = new IpV4ConfigMethod();
        ipv6LocalAddress = new IpV6AddressData();
        ipv6PortStaticRoutableAddress = new IpV6AddressData();
        ipv6AddressConfigMethod = new IpV6ConfigMethod();
        configuredSpeedSetting = new EthernetSpeedSetting();
        currentSpeed = new InterfaceSpeed();
        physicalLocation = new Location();
        // ei must not be null; reading its first field would throw NullReferenceException.
        interfaceName = ei.interfaceName;
        channel = ei.channel;
        speed = ei.speed;
        ip = ei.ip;
        alias = ei.alias;
        macAddr = ei.macAddr;
        gatewayIp = ei.gatewayIp;
        subnetMask = ei.subnetMask;
        bootpUsed = ei.bootpUsed;
        rloginEnabled = ei.rloginEnabled;
        reserved1 = ei.reserved1;
        setupError = ei.setupError;
        reserved2 = ei.reserved2;
        interfaceRef = new InterfaceRef(ei.interfaceRef);
        linkStatus = new LinkStatus(ei.linkStatus);
        ipv4Enabled = ei.ipv4Enabled;
        ipv4Address = new IpV4Address(ei.ipv4Address);
        ipv4SubnetMask = new IpV4Address(ei.ipv4SubnetMask);
        ipv4AddressConfigMethod = new IpV4ConfigMethod(ei.ipv4AddressConfigMethod);
        ipv6Enabled = ei.ipv6Enabled;
        ipv6LocalAddress = new IpV6AddressData(ei.ipv6LocalAddress);
        ipv6PortStaticRoutableAddress = new IpV6AddressData(ei.ipv6PortStaticRoutableAddress);
        ipv6PortRoutableAddresses = ei.ipv6PortRoutableAddresses;
        ipv6AddressConfigMethod = new IpV6ConfigMethod(ei.ipv6AddressConfigMethod);
        fullDuplex = ei.fullDuplex;
        supportedSpeedSettings = ei.supportedSpeedSettings;
        configuredSpeedSetting = new EthernetSpeedSetting(ei.configuredSpeedSetting);
        currentSpeed = new InterfaceSpeed(ei.currentSpeed);
        physicalLocation = new Location(ei.physicalLocation);
    }

    public virtual string getInterfaceName()
    {
        return this.interfaceName;
    }

    // Stored as given; xdrEncode writes it with putString and xdrDecode replaces it with the
    // decoded string.
    public virtual void setInterfaceName(string str)
    {
        this.interfaceName = str;
    }

    public virtual int getChannel()
    {
        return this.channel;
    }

    public virtual void setChannel(int i)
    {
        this.channel = i;
    }

    public virtual int getSpeed()
    {
        return this.speed;
    }

    public virtual void setSpeed(int i)
    {
        this.speed = i;
    }

    // ip, gatewayIp and subnetMask are plain ints, each sent as one XDR int; nothing here converts
    // them to or from dotted form.
    public virtual int getIp()
    {
        return this.ip;
    }

    public virtual void setIp(int i)
    {
        this.ip = i;
    }

    public virtual string getAlias()
    {
        return this.alias;
    }

    public virtual void setAlias(string str)
    {
        this.alias = str;
    }

    // Returns the stored array itself, so changing its bytes changes this object and any copy made
    // from it.
    public virtual byte[] getMacAddr()
    {
        return this.macAddr;
    }

    public virtual void setMacAddr(byte[] barr)
    {
        this.macAddr = barr;
    }

    public virtual int getGatewayIp()
    {
        return this.gatewayIp;
    }

    public virtual void setGatewayIp(int i)
    {
        this.gatewayIp = i;
    }

    public virtual int getSubnetMask()
    {
        return this.subnetMask;
    }

    public virtual void setSubnetMask(int i)
    {
        this.subnetMask = i;
    }

    public virtual bool getBootpUsed()
    {
        return this.bootpUsed;
    }

    // Stores b as given, since the int detour maps true to 1 and back to true; all six flag
    // setters here work the same way.
    public virtual void setBootpUsed(bool b)
    {
        int flag;
        if (b)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        this.bootpUsed = flag != 0;
    }

    public virtual bool getRloginEnabled()
    {
        return this.rloginEnabled;
    }

    public virtual void setRloginEnabled(bool b)
    {
        int flag;
        if (b)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        this.rloginEnabled = flag != 0;
    }

    public virtual byte[] getReserved1()
    {
        return this.reserved1;
    }

    public virtual void setReserved1(byte[] barr)
    {
        this.reserved1 = barr;
    }

    public virtual bool getSetupError()
    {
        return this.setupError;
    }

    public virtual void setSetupError(bool b)
    {
        int flag;
        if (b)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        this.setupError = flag != 0;
    }

    public virtual byte[] getReserved2()
    {
        return this.reserved2;
    }

    public virtual void setReserved2(byte[] barr)
    {
        this.reserved2 = barr;
    }

    // Returns the live nested object; a later xdrDecode writes into this same instance, so a
    // caller holding it sees the decoded values.
    public virtual InterfaceRef getInterfaceRef()
    {
        return this.interfaceRef;
    }

    // The object is stored as given, not copied, so a later xdrDecode fills in the caller's
    // instance.
    public virtual void setInterfaceRef(InterfaceRef ir)
    {
        this.interfaceRef = ir;
    }

    public virtual LinkStatus getLinkStatus()
    {
        return this.linkStatus;
    }

    public virtual void setLinkStatus(LinkStatus ls)
    {
        this.linkStatus = ls;
    }

    public virtual bool getIpv4Enabled()
    {
        return this.ipv4Enabled;
    }

    public virtual void setIpv4Enabled(bool b)
    {
        int flag;
        if (b)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        this.ipv4Enabled = flag != 0;
    }

    public virtual IpV4Address getIpv4Address()
    {
        return this.ipv4Address;
    }

    public virtual void setIpv4Address(IpV4Address iva)
    {
        this.ipv4Address = iva;
    }

    public virtual IpV4Address getIpv4SubnetMask()
    {
        return this.ipv4SubnetMask;
    }

    public virtual void setIpv4SubnetMask(IpV4Address iva)
    {
        this.ipv4SubnetMask = iva;
    }

    public virtual IpV4ConfigMethod getIpv4AddressConfigMethod()
    {
        return this.ipv4AddressConfigMethod;
    }

    public virtual void setIpv4AddressConfigMethod(IpV4ConfigMethod ivcm)
    {
        this.ipv4AddressConfigMethod = ivcm;
    }

    public virtual bool getIpv6Enabled()
    {
        return this.ipv6Enabled;
    }

    public virtual void setIpv6Enabled(bool b)
    {
        int flag;
        if (b)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        this.ipv6Enabled = flag != 0;
    }

    public virtual IpV6AddressData getIpv6LocalAddress()
    {
        return this.ipv6LocalAddress;
    }

    public virtual void setIpv6LocalAddress(IpV6AddressData ivad)
    {
        this.ipv6LocalAddress = ivad;
    }

    public virtual IpV6AddressData getIpv6PortStaticRoutableAddress()
    {
        return this.ipv6PortStaticRoutableAddress;
    }

    public virtual void setIpv6PortStaticRoutableAddress(IpV6AddressData ivad)
    {
        this.ipv6PortStaticRoutableAddress = ivad;
    }

    // Returns the current array; xdrDecode replaces it with a new one rather than refilling it, so
    // an array returned earlier keeps its old entries.
    public virtual IpV6AddressData[] getIpv6PortRoutableAddresses()
    {
        return this.ipv6PortRoutableAddresses;
    }

    public virtual void setIpv6PortRoutableAddresses(IpV6AddressData[] ivadarr)
    {
        this.ipv6PortRoutableAddresses = ivadarr;
    }

    public virtual IpV6ConfigMethod getIpv6AddressConfigMethod()
    {
        return this.ipv6AddressConfigMethod;
    }

    public virtual void setIpv6AddressConfigMethod(IpV6ConfigMethod ivcm)
    {
        this.ipv6AddressConfigMethod = ivcm;
    }

    public virtual bool getFullDuplex()
    {
        return this.fullDuplex;
    }

    public virtual void setFullDuplex(bool b)
    {
        int flag;
        if (b)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        this.fullDuplex = flag != 0;
    }

    // The copy constructor and this getter share the array rather than copying it, so changes to
    // its elements show in every holder.
    public virtual EthernetSpeedSetting[] getSupportedSpeedSettings()
    {
        return this.supportedSpeedSettings;
    }

    public virtual void setSupportedSpeedSettings(EthernetSpeedSetting[] essarr)
    {
        this.supportedSpeedSettings = essarr;
    }

    public virtual EthernetSpeedSetting getConfiguredSpeedSetting()
    {
        return this.configuredSpeedSetting;
    }

    public virtual void setConfiguredSpeedSetting(EthernetSpeedSetting ess)
    {
        this.configuredSpeedSetting = ess;
    }

    public virtual InterfaceSpeed getCurrentSpeed()
    {
        return this.currentSpeed;
    }

    public virtual void setCurrentSpeed(InterfaceSpeed @is)
    {
        this.currentSpeed = @is;
    }

    public virtual Location getPhysicalLocation()
    {
        return this.physicalLocation;
    }

    public virtual void setPhysicalLocation(Location l)
    {
        this.physicalLocation = l;
    }

    // Writes every field in one fixed order that xdrDecode must mirror; because decoding stops at
    // the body end and skips leftovers, fields appended at the end stay readable by code that
    // knows only the earlier ones.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrEncode(XDROutputStream xdros)
    {

        // The position returned here is handed to setLength once every field is written; xdrDecode
        // reads a leading int as the body length, so setLength must stay the last call.
        int position = xdros.prepareLength();
        xdros.putString(this.interfaceName);
        xdros.putInt(this.channel);
        xdros.putInt(this.speed);
        xdros.putInt(this.ip);
        xdros.putString(this.alias);
        // macAddr is written as exactly 6 bytes and reserved1 as 8, matching getFixedOpaque(6) and
        // getFixedOpaque(8) in xdrDecode.
        xdros.putFixedOpaque(this.macAddr, 6);
        xdros.putInt(this.gatewayIp);
        xdros.putInt(this.subnetMask);
        xdros.putBoolean(this.bootpUsed);
        xdros.putBoolean(this.rloginEnabled);
        xdros.putFixedOpaque(this.reserved1, 8);
        xdros.putBoolean(this.setupError);
        xdros.putVariableOpaque(this.reserved2);
        // Nested objects encode themselves inline in the same stream, with no separate length
        // added by this method.
        this.interfaceRef.xdrEncode(xdros);
        this.linkStatus.xdrEncode(xdros);
        xdros.putBoolean(this.ipv4Enabled);
        this.ipv4Address.xdrEncode(xdros);
        this.ipv4SubnetMask.xdrEncode(xdros);
        this.ipv4AddressConfigMethod.xdrEncode(xdros);
        xdros.putBoolean(this.ipv6Enabled);
        this.ipv6LocalAddress.xdrEncode(xdros);
        this.ipv6PortStaticRoutableAddress.xdrEncode(xdros);
        // A null array is written as count 0; for three addresses the stream gets the int 3 and
        // then three encoded entries.
        int count = ((this.ipv6PortRoutableAddresses != null) ? this.ipv6PortRoutableAddresses.Length : 0);
        xdros.putInt(count);
        for (int i = 0; i < count; i++)
        {
            this.ipv6PortRoutableAddresses[i].xdrEncode(xdros);
        }
        this.ipv6AddressConfigMethod.xdrEncode(xdros);
        xdros.putBoolean(this.fullDuplex);
        // count is reused for the second array, with the same null-as-zero rule.
        count = ((this.supportedSpeedSettings != null) ? this.supportedSpeedSettings.Length : 0);
        xdros.putInt(count);
        for (int i = 0; i < count; i++)
        {
            this.supportedSpeedSettings[i].xdrEncode(xdros);
        }
        this.configuredSpeedSetting.xdrEncode(xdros);
        this.currentSpeed.xdrEncode(xdros);
        this.physicalLocation.xdrEncode(xdros);
        xdros.setLength(position);
    }

    // Fills this instance in place rather than building a new one: scalars and arrays are
    // replaced, and nested objects decode into the instances already held.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
    public virtual void xdrDecode(XDRInputStream xdris)
    {

        // getInt runs before getPosition, so end counts from just past the length word: a length
        // of 40 read at offset 100 gives position 104 and end 144.
        int end = xdris.getInt() + xdris.getPosition();
        // Every field is read only while the position is short of end, so a body that stops early
        // leaves each later field with its value from the constructor or an earlier decode.
        if (xdris.getPosition() < end)
        {
            this.interfaceName = xdris.getString();
        }
        if (xdris.getPosition() < end)
        {
            this.channel = xdris.getInt();
        }
        if (xdris.getPosition() < end)
        {
            this.speed = xdris.getInt();
        }
        if (xdris.getPosition() < end)
        {
            this.ip = xdris.getInt();
        }
        if (xdris.getPosition() < end)
        {
            this.alias = xdris.getString();
        }
        if (xdris.getPosition() < end)
        {
            this.macAddr = xdris.getFixedOpaque(6);
        }
        if (xdris.getPosition() < end)
        {
            this.gatewayIp = xdris.getInt();
        }
        if (xdris.getPosition() < end)
        {
            this.subnetMask = xdris.getInt();
        }
        if (xdris.getPosition() < end)
        {
            this.bootpUsed = xdris.getBoolean();
        }
        if (xdris.getPosition() < end)
        {
            this.rloginEnabled = xdris.getBoolean();
        }
        if (xdris.getPosition() < end)
        {
            this.reserved1 = xdris.getFixedOpaque(8);
        }
        if (xdris.getPosition() < end)
        {
            this.setupError = xdris.getBoolean();
        }
        if (xdris.getPosition() < end)
        {
            // reserved2 carries its own XDR length prefix, so the stream sets its size rather than
            // a fixed count.
            this.reserved2 = xdris.getVariableOpaque();
        }
        if (xdris.getPosition() < end)
        {
            this.interfaceRef.xdrDecode(xdris);
        }
        if (xdris.getPosition() < end)
        {
            this.linkStatus.xdrDecode(xdris);
        }
        if (xdris.getPosition() < end)
        {
            this.ipv4Enabled = xdris.getBoolean();
        }
        // ipv4Address and ipv4SubnetMask are objects separate from the int fields ip and
        // subnetMask, and decode fills both sets independently.
        if (xdris.getPosition() < end)
        {
            this.ipv4Address.xdrDecode(xdris);
        }
        if (xdris.getPosition() < end)
        {
            this.ipv4SubnetMask.xdrDecode(xdris);
        }
        if (xdris.getPosition() < end)
        {
            this.ipv4AddressConfigMethod.xdrDecode(xdris);
        }
        if (xdris.getPosition() < end)
        {
            this.ipv6Enabled = xdris.getBoolean();
        }
        if (xdris.getPosition() < end)
        {
            this.ipv6LocalAddress.xdrDecode(xdris);
        }
        if (xdris.getPosition() < end)
        {
            this.ipv6PortStaticRoutableAddress.xdrDecode(xdris);
        }
        if (xdris.getPosition() < end)
        {

            // The count is checked against the bytes left in the body before the array is
            // allocated; with end 144 and position 140 after the count is read, a count of 10 is
            // over the 4 bytes left and throws InvalidDataException, as does any negative count.
            int count = checkCount(xdris.getInt(), end - xdris.getPosition());
            // The old array is replaced, not refilled, and each element is a new object decoded in
            // turn.
            this.ipv6PortRoutableAddresses = new IpV6AddressData[count];
            for (int i = 0; i < count; i++)
            {
                this.ipv6PortRoutableAddresses[i] = new IpV6AddressData();
                this.ipv6PortRoutableAddresses[i].xdrDecode(xdris);
            }
        }
        if (xdris.getPosition() < end)
        {
            this.ipv6AddressConfigMethod.xdrDecode(xdris);
        }
        if (xdris.getPosition() < end)
        {
            this.fullDuplex = xdris.getBoolean();
        }
        if (xdris.getPosition() < end)
        {

            // Same bound as above: a negative count or one above the bytes left throws before the
            // array is allocated.
            int count = checkCount(xdris.getInt(), end - xdris.getPosition());
            this.supportedSpeedSettings = new EthernetSpeedSetting[count];
            for (int j = 0; j < count; j++)
            {
                this.supportedSpeedSettings[j] = new EthernetSpeedSetting();
                this.supportedSpeedSettings[j].xdrDecode(xdris);
            }
        }
        if (xdris.getPosition() < end)
        {
            this.configuredSpeedSetting.xdrDecode(xdris);
        }
        if (xdris.getPosition() < end)
        {
            this.currentSpeed.xdrDecode(xdris);
        }
        if (xdris.getPosition() < end)
        {
            this.physicalLocation.xdrDecode(xdris);
        }
        // Skips whatever is left before end, so trailing fields this method does not read are
        // passed over and the stream sits at the record's end.
        xdris.skip(end - xdris.getPosition());
    }

    // Returns count unchanged when it lies from 0 to remaining inclusive; the bound is bytes left,
    // not elements, so it caps array size by body size.
    private static int checkCount(int count, int remaining)
    {
        if (count < 0 || count > remaining)
        {
            throw new global::System.IO.InvalidDataException("element count out of range: " + count);
        }
        return count;
    }

    // Forwards to IKVM's Java serialization writer; the explicit ISerializable member below calls
    // this virtual method so a subclass can override it.
    [HideFromJava]
    protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) => ikvm.@internal.Serialization.writeObject(this, info);
    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) => GetObjectData(info, context);
    // Deserialization constructor; it skips the other constructors' setup and leaves restoring
    // fields to readObject.
    [HideFromJava]
    protected EthernetInterface(SerializationInfo info, StreamingContext context) => ikvm.@internal.Serialization.readObject(this, info);

}
