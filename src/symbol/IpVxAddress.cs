/*
 * Holds an address that is either IPv4 or IPv6, picked by a type code, and sends it over XDR as a
 * length-prefixed body. xdrEncode reserves the length, writes the type, writes only the address
 * that the type selects, and then closes the length. xdrDecode reads the length, decodes the type,
 * fills the matching address object and skips to the end of the body. Both address objects exist
 * side by side, but each message carries at most one of them, so the other keeps whatever value it
 * had before.
 */
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;
using java.io;

namespace devmgr.versioned.symbol
{
    [global::System.Serializable]
    [SourceFile(null)]
    [Implements(new string[] {
    "devmgr.versioned.jrpc.XDRType",
    "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class IpVxAddress : global::java.lang.Object, global::java.io.Serializable.__Interface, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable
    {
        // Picks which address field counts; in both xdrEncode and xdrDecode, 0 selects ipv4Address
        // and 1 selects ipv6Address.
        private IpAddressType addressType;
        private IpV4Address ipv4Address;
        private IpV6Address ipv6Address;

        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IpVxAddress()
        {
            // The nested objects are created here because xdrDecode decodes into the existing
            // instances and does not allocate new ones.
            addressType = new IpAddressType();
            ipv4Address = new IpV4Address();
            ipv6Address = new IpV6Address();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IpVxAddress(IpVxAddress iva)
        {
            addressType = new IpAddressType();
            ipv4Address = new IpV4Address();
            ipv6Address = new IpV6Address();
            // Copies the source's member objects through their own copy constructors rather than
            // sharing them. The three fresh objects created above are replaced by these copies.
            addressType = new IpAddressType(iva.addressType);
            ipv4Address = new IpV4Address(iva.ipv4Address);
            ipv6Address = new IpV6Address(iva.ipv6Address);
        }

        public virtual IpAddressType getAddressType()
        {
            return this.addressType;
        }

        public virtual void setAddressType(IpAddressType iat)
        {
            this.addressType = iat;
        }

        public virtual IpV4Address getIpv4Address()
        {
            return this.ipv4Address;
        }

        public virtual void setIpv4Address(IpV4Address iva)
        {
            this.ipv4Address = iva;
        }

        public virtual IpV6Address getIpv6Address()
        {
            return this.ipv6Address;
        }

        public virtual void setIpv6Address(IpV6Address iva)
        {
            this.ipv6Address = iva;
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The mark goes back to setLength after the body is written, which matches the length
            // int that xdrDecode reads first.
            int lengthMark = xdros.prepareLength();
            this.addressType.xdrEncode(xdros);
            int type = this.addressType.getValue();
            // A type other than 0 or 1 writes the type alone, so the body then carries no address.
            if (type == 0)
            {
                this.ipv4Address.xdrEncode(xdros);
            }
            else if (type == 1)
            {
                this.ipv6Address.xdrEncode(xdros);
            }
            xdros.setLength(lengthMark);
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // getInt runs before getPosition, so end is the position just after the prefix plus
            // the body length; if the length read is 24 and the stream is then at 8, end is 32.
            int end = xdris.getInt() + xdris.getPosition();
            this.addressType.xdrDecode(xdris);
            // The type and the selected address are read without comparing the position with end;
            // an unknown type reads nothing further.
            switch (this.addressType.getValue())
            {
                case 0:
                    this.ipv4Address.xdrDecode(xdris);
                    break;
                case 1:
                    this.ipv6Address.xdrDecode(xdris);
                    break;
            }
            // Skipping to end leaves the stream correctly placed even when the body is longer than
            // what was decoded, for example an unknown type followed by payload bytes.
            xdris.skip(end - xdris.getPosition());
        }

        public static implicit operator global::java.io.Serializable(IpVxAddress obj)
        {
            global::java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
            return result;
        }

        [HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            GetObjectData(info, context);
        }

        [HideFromJava]
        protected IpVxAddress(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
