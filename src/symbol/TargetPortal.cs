/*
 * Holds one portal entry made of an IP address, a group tag and a TCP listen port, sent over XDR
 * as a length-prefixed record. The wire order is group tag, address, port, which differs from the
 * field order, and xdrDecode reads in that same wire order. Decoding stops once the record's
 * length is used up, leaving unread fields at their prior values, and then skips any extra bytes.
 * The default and copy constructors each give the instance its own IpVxAddress, which encoding and
 * decoding both call into.
 */
namespace devmgr.versioned.symbol
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using global::devmgr.versioned.jrpc;
    using global::IKVM.Attributes;
    using global::ikvm.@internal;
    using global::java.io;
    using global::java.lang;
    
    [Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [Serializable]
    [SourceFile(null)]
    public class TargetPortal : global::java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        private IpVxAddress ipAddress;
        
        private short groupTag;
        
        private int tcpListenPort;
        
        private const long serialVersionUID = (long)1;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int num_byte_position_ = xdros.prepareLength();
            // The order here must match xdrDecode: group tag, then the address's own record, then
            // the port.
            xdros.putShort(this.groupTag);
            this.ipAddress.xdrEncode(xdros);
            xdros.putInt(this.tcpListenPort);
            xdros.setLength(num_byte_position_);
        }
        
        // Allocates ipAddress because xdrEncode and xdrDecode call methods on it; groupTag and
        // tcpListenPort start at 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TargetPortal()
        {
            TargetPortal _this = this;
            this.ipAddress = new IpVxAddress();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // For example, a length of 12 read at bytes 0-3 sets the end at 16, and reading stops
            // at that end even if fields remain.
            int num_byte_position_ = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num_byte_position_)
            {
                this.groupTag = xdris.getShort();
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                this.ipAddress.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                this.tcpListenPort = xdris.getInt();
            }
            // Skips whatever the three reads left inside the record, so a longer record still
            // leaves the stream aligned for the next one.
            xdris.skip(num_byte_position_ - xdris.getPosition());
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TargetPortal(TargetPortal tp)
        {
            TargetPortal _this = this;
            this.ipAddress = new IpVxAddress();
            this.groupTag = tp.groupTag;
            // Replaces the fresh address with a copy of the source's address, so the copy has its
            // own IpVxAddress.
            this.ipAddress = new IpVxAddress(tp.ipAddress);
            this.tcpListenPort = tp.tcpListenPort;
        }
        
        public virtual short getGroupTag()
        {
            return this.groupTag;
        }
        
        public virtual void setGroupTag(short s)
        {
            // Widening to int and narrowing back to short gives the same value, so s is stored
            // unchanged.
            int num = s;
            this.groupTag = (short)num;
        }
        
        public virtual IpVxAddress getIpAddress()
        {
            return this.ipAddress;
        }
        
        public virtual void setIpAddress(IpVxAddress iva)
        {
            // Stores iva as it is; a null address makes xdrEncode throw.
            this.ipAddress = iva;
        }
        
        public virtual int getTcpListenPort()
        {
            return this.tcpListenPort;
        }

        public static implicit operator java.io.Serializable(TargetPortal obj)
        {
            java.io.Serializable result = default;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
            return result;
        }
        
        public virtual void setTcpListenPort(int i)
        {
            this.tcpListenPort = i;
        }
        
        [HideFromJava]
        void ISerializable.GetObjectData(SerializationInfo arg_1, StreamingContext arg_2)
        {
            this.GetObjectData(arg_1, arg_2);
        }
        
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo arg_1, StreamingContext arg_2)
        {
            Serialization.writeObject(this, arg_1);
        }
        
        [HideFromJava]
        protected TargetPortal(SerializationInfo arg_1, StreamingContext arg_2)
        {
            Serialization.readObject(this, arg_1);
        }
    }
}
