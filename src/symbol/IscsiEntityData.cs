/*
 * Holds a storage array's iSCSI settings as get/set fields and carries them across the management
 * protocol as one length-prefixed record. xdrEncode writes the fields in a fixed order, and
 * xdrDecode reads them back in that same order until the record ends, so the two methods must
 * change together. The address, config-method and registration-state parts are objects that encode
 * and decode themselves into the same stream. .NET serialization does not use the wire format; it
 * goes through the IKVM runtime.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591, 0109

namespace devmgr.versioned.symbol
{
    [Serializable]
    [Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [SourceFile(null)]
    public class IscsiEntityData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {

        // xdrDecode fills these five object fields in place, and xdrEncode calls into them, so
        // none may be null; the constructors always create them, but a setter given null makes the
        // next encode or decode throw.
        private IpV4ConfigMethod ipv4IsnsServerAddressConfigMethod;
        private IpV4Address ipv4IsnsServerAddress;
        private IpV6ConfigMethod ipv6IsnsServerAddressConfigMethod;
        private IpV6Address ipv6IsnsServerAddress;
        private IsnsRegistrationState isnsRegistrationState;
        private bool icmpPingResponseEnabled;
        private bool unnamedDiscoverySessionsEnabled;
        private int isnsServerTcpListenPort;
        private bool isnsServerRegistrationEnabled;
        // Version number for Java serialization; changing it makes previously serialized instances
        // incompatible.
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IscsiEntityData()
        {
            // The booleans start false and the port starts 0. The objects are created so that
            // decoding a short record still leaves every field usable.
            this.@ipv4IsnsServerAddressConfigMethod = new IpV4ConfigMethod();
            this.@ipv4IsnsServerAddress = new IpV4Address();
            this.@ipv6IsnsServerAddressConfigMethod = new IpV6ConfigMethod();
            this.@ipv6IsnsServerAddress = new IpV6Address();
            this.@isnsRegistrationState = new IsnsRegistrationState();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IscsiEntityData(IscsiEntityData ied)
        {
            this.@ipv4IsnsServerAddressConfigMethod = new IpV4ConfigMethod();
            this.@ipv4IsnsServerAddress = new IpV4Address();
            this.@ipv6IsnsServerAddressConfigMethod = new IpV6ConfigMethod();
            this.@ipv6IsnsServerAddress = new IpV6Address();
            this.@isnsRegistrationState = new IsnsRegistrationState();
            // ied must not be null. Its scalar values are taken field by field, and copies of its
            // objects replace the objects created just above.
            icmpPingResponseEnabled = ied.@icmpPingResponseEnabled;
            unnamedDiscoverySessionsEnabled = ied.@unnamedDiscoverySessionsEnabled;

            isnsServerTcpListenPort = ied.@isnsServerTcpListenPort;
            ipv4IsnsServerAddressConfigMethod = new IpV4ConfigMethod(ied.@ipv4IsnsServerAddressConfigMethod);
            ipv4IsnsServerAddress = new IpV4Address(ied.@ipv4IsnsServerAddress);
            ipv6IsnsServerAddressConfigMethod = new IpV6ConfigMethod(ied.@ipv6IsnsServerAddressConfigMethod);
            ipv6IsnsServerAddress = new IpV6Address(ied.@ipv6IsnsServerAddress);
            isnsRegistrationState = new IsnsRegistrationState(ied.@isnsRegistrationState);
            isnsServerRegistrationEnabled = ied.@isnsServerRegistrationEnabled;
        }


        public virtual bool getIcmpPingResponseEnabled()
        {
            return @icmpPingResponseEnabled;
        }

        public virtual void setIcmpPingResponseEnabled(bool b)
        {
            @icmpPingResponseEnabled = b;
        }

        public virtual bool getUnnamedDiscoverySessionsEnabled()
        {
            return @unnamedDiscoverySessionsEnabled;
        }

        public virtual void setUnnamedDiscoverySessionsEnabled(bool b)
        {
            @unnamedDiscoverySessionsEnabled = b;
        }

        public virtual int getIsnsServerTcpListenPort()
        {
            return @isnsServerTcpListenPort;
        }

        // The port is not range-checked: any int, including negatives or values above 65535, is
        // stored and encoded as given.
        public virtual void setIsnsServerTcpListenPort(int i)
        {
            @isnsServerTcpListenPort = i;
        }

        public virtual devmgr.versioned.symbol.IpV4ConfigMethod getIpv4IsnsServerAddressConfigMethod()
        {
            return @ipv4IsnsServerAddressConfigMethod;
        }

        public virtual void setIpv4IsnsServerAddressConfigMethod(devmgr.versioned.symbol.IpV4ConfigMethod ivcm)
        {
            @ipv4IsnsServerAddressConfigMethod = ivcm;
        }

        public virtual devmgr.versioned.symbol.IpV4Address getIpv4IsnsServerAddress()
        {
            return @ipv4IsnsServerAddress;
        }

        public virtual void setIpv4IsnsServerAddress(devmgr.versioned.symbol.IpV4Address iva)
        {
            @ipv4IsnsServerAddress = iva;
        }

        public virtual devmgr.versioned.symbol.IpV6ConfigMethod getIpv6IsnsServerAddressConfigMethod()
        {
            return @ipv6IsnsServerAddressConfigMethod;
        }

        public virtual void setIpv6IsnsServerAddressConfigMethod(devmgr.versioned.symbol.IpV6ConfigMethod ivcm)
        {
            @ipv6IsnsServerAddressConfigMethod = ivcm;
        }

        public virtual devmgr.versioned.symbol.IpV6Address getIpv6IsnsServerAddress()
        {
            return @ipv6IsnsServerAddress;
        }

        public virtual void setIpv6IsnsServerAddress(devmgr.versioned.symbol.IpV6Address iva)
        {
            @ipv6IsnsServerAddress = iva;
        }

        public virtual devmgr.versioned.symbol.IsnsRegistrationState getIsnsRegistrationState()
        {
            return @isnsRegistrationState;
        }

        public virtual void setIsnsRegistrationState(devmgr.versioned.symbol.IsnsRegistrationState irs)
        {
            @isnsRegistrationState = irs;
        }

        public virtual bool getIsnsServerRegistrationEnabled()
        {
            return @isnsServerRegistrationEnabled;
        }

        public virtual void setIsnsServerRegistrationEnabled(bool b)
        {
            @isnsServerRegistrationEnabled = b;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The position returned here goes back to setLength once every field is written;
            // xdrDecode reads the resulting leading int as the record's byte count.
            int pos = xdros.prepareLength();

            xdros.putBoolean(@icmpPingResponseEnabled);
            xdros.putBoolean(@unnamedDiscoverySessionsEnabled);

            xdros.putInt(@isnsServerTcpListenPort);
            // Each nested object writes its own encoding at this point in the stream. Reordering
            // these lines changes the layout and breaks its match with xdrDecode.
            ipv4IsnsServerAddressConfigMethod.xdrEncode(xdros);
            ipv4IsnsServerAddress.xdrEncode(xdros);
            ipv6IsnsServerAddressConfigMethod.xdrEncode(xdros);
            ipv6IsnsServerAddress.xdrEncode(xdros);
            isnsRegistrationState.xdrEncode(xdros);
            // This is the last field in the record. A new field must be added after it, in both
            // methods, so that shorter records still decode.
            xdros.putBoolean(@isnsServerRegistrationEnabled);
            xdros.setLength(pos);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // dataend marks where this record stops. It is computed from the position after the
            // length word, so a length of 0 means no field is read and the skip below moves 0.
            int length = xdris.getInt();
            int startpos = xdris.getPosition();
            int dataend = startpos + length;

            // Each field is read only while the stream is still before dataend. If a record's
            // length covers just the two booleans, decoding stops there, and the port, addresses,
            // state and registration flag keep their current values.
            if ((xdris.getPosition()) < dataend)
            {
                @icmpPingResponseEnabled = xdris.getBoolean();
            }

            if ((xdris.getPosition()) < dataend)
            {
                @unnamedDiscoverySessionsEnabled = xdris.getBoolean();
            }

            if ((xdris.getPosition()) < dataend)
            {
                @isnsServerTcpListenPort = xdris.getInt();
            }

            if ((xdris.getPosition()) < dataend)
            {
                // The nested object decodes itself in place rather than being replaced, so it must
                // be non-null here.
                ipv4IsnsServerAddressConfigMethod.xdrDecode(xdris);
            }

            if ((xdris.getPosition()) < dataend)
            {
                ipv4IsnsServerAddress.xdrDecode(xdris);
            }

            if ((xdris.getPosition()) < dataend)
            {
                ipv6IsnsServerAddressConfigMethod.xdrDecode(xdris);
            }

            if ((xdris.getPosition()) < dataend)
            {
                ipv6IsnsServerAddress.xdrDecode(xdris);
            }

            if ((xdris.getPosition()) < dataend)
            {
                isnsRegistrationState.xdrDecode(xdris);
            }

            if ((xdris.getPosition()) < dataend)
            {
                @isnsServerRegistrationEnabled = xdris.getBoolean();
            }
            // Skipping to dataend steps past any trailing fields this class does not know, leaving
            // the stream at the start of whatever follows the record.
            xdris.skip(dataend - (xdris.getPosition()));
        }

        /// <summary>
        /// Convert a class instance to a Java interface type.
        /// </summary>
        public static implicit operator java.io.Serializable(IscsiEntityData value)
        {
            // The wrapper's single field holds this instance, so the object can be passed wherever
            // the Java interface type is expected.
            java.io.Serializable ret;
            ret.__n419d09ce27d40ccf8a2fb2a7 = value;
            return ret;
        }

        [HideFromJava]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The IKVM runtime writes the object's state into info. The XDR methods are not
            // involved, so the two formats are independent.
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
        {
            // The explicit interface member forwards to the protected virtual method, so a
            // subclass can override serialization.
            GetObjectData(p0, p1);
        }

        [HideFromJava]
        protected IscsiEntityData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // This constructor is the deserialization counterpart of GetObjectData. The runtime
            // restores the fields from info and skips the field setup done by the other
            // constructors.
            ikvm.@internal.Serialization.readObject(this, info);
        }

    }
}
