/*
 * Describes one I/O interface as an interface reference, a channel type and type-specific
 * interface data, and converts them to and from XDR as one length-bounded record. Encoding writes
 * the three fields in order between prepareLength and setLength. Decoding turns the leading length
 * into an end offset and reads each field only while bytes remain. It then skips to that end.
 * ControllerHostIoInterfacesReturned builds these objects and decodes into them as its array
 * elements.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
    [Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [SourceFile(null)]
    public class IoInterface : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        // All three fields are created by both constructors and filled in place by xdrDecode, so
        // an instance must be constructed before decoding into it.
        private devmgr.versioned.symbol.InterfaceRef interfaceRef;
        private devmgr.versioned.symbol.ChannelType channelType;
        private devmgr.versioned.symbol.IOInterfaceTypeData ioInterfaceTypeData;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Position of this record's length word, passed back to setLength after the three
            // fields are written.
            int position = xdros.prepareLength();
            this.interfaceRef.xdrEncode(xdros);
            this.channelType.xdrEncode(xdros);
            this.ioInterfaceTypeData.xdrEncode(xdros);
            xdros.setLength(position);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IoInterface()
        {
            this.interfaceRef = new devmgr.versioned.symbol.InterfaceRef();
            this.channelType = new devmgr.versioned.symbol.ChannelType();
            this.ioInterfaceTypeData = new devmgr.versioned.symbol.IOInterfaceTypeData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Record end: the length plus the position after it. Length 20 read leaving position 4
            // gives an end of 24.
            int num = xdris.getInt() + xdris.getPosition();
            // Each guard stops reading once the end is reached, leaving any later fields at their
            // constructed or previous values.
            if (xdris.getPosition() < num)
                this.interfaceRef.xdrDecode(xdris);
            if (xdris.getPosition() < num)
                this.channelType.xdrDecode(xdris);
            if (xdris.getPosition() < num)
                this.ioInterfaceTypeData.xdrDecode(xdris);
            // Moves past unread trailing bytes, so the caller's next element starts at the right
            // place.
            xdris.skip(num - xdris.getPosition());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IoInterface(devmgr.versioned.symbol.IoInterface ii)
        {
            // New objects made first, before the copies below replace them.
            this.interfaceRef = new devmgr.versioned.symbol.InterfaceRef();
            this.channelType = new devmgr.versioned.symbol.ChannelType();
            this.ioInterfaceTypeData = new devmgr.versioned.symbol.IOInterfaceTypeData();
            // The fresh objects made just above are replaced by copies of the source's own field
            // objects.
            this.interfaceRef = new devmgr.versioned.symbol.InterfaceRef(ii.interfaceRef);
            this.channelType = new devmgr.versioned.symbol.ChannelType(ii.channelType);
            this.ioInterfaceTypeData = new devmgr.versioned.symbol.IOInterfaceTypeData(ii.ioInterfaceTypeData);
        }

        public virtual devmgr.versioned.symbol.InterfaceRef getInterfaceRef()
        {
            return this.interfaceRef;
        }

        public virtual void setInterfaceRef(devmgr.versioned.symbol.InterfaceRef ir)
        {
            this.interfaceRef = ir;
        }

        public virtual devmgr.versioned.symbol.ChannelType getChannelType()
        {
            return this.channelType;
        }

        public virtual void setChannelType(devmgr.versioned.symbol.ChannelType ct)
        {
            this.channelType = ct;
        }

        public virtual devmgr.versioned.symbol.IOInterfaceTypeData getIoInterfaceTypeData()
        {
            return this.ioInterfaceTypeData;
        }

        public virtual void setIoInterfaceTypeData(devmgr.versioned.symbol.IOInterfaceTypeData ioitd)
        {
            this.ioInterfaceTypeData = ioitd;
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Hands the fields to IKVM's helper for .NET serialization; the protected
            // serialization constructor reads them back.
            ikvm.@internal.Serialization.writeObject(this, info);
        }

		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
        [HideFromJava]
        protected IoInterface(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
