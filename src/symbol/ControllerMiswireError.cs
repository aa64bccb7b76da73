/*
 * Describes a miswire by two drive channel port references plus a variable-length list of channel
 * port references, and converts them to and from XDR. Encoding writes the two references, then a
 * count and each list entry, all between prepareLength and setLength. Decoding turns the leading
 * length into an end offset and reads each field only while bytes remain before it. A shorter
 * record therefore leaves the later fields at their previous values. It then skips anything unread
 * up to the end.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
    [Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [SourceFile(null)]
    public class ControllerMiswireError : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {

        // Both references are created by every constructor and decoded in place, so they are never
        // null unless a setter puts null in.
        private devmgr.versioned.symbol.DriveChannelPortRef portRefA;
        private devmgr.versioned.symbol.DriveChannelPortRef portRefB;
        // Null until set or decoded. The copy constructor shares this array with its source
        // instead of copying it.
        private devmgr.versioned.symbol.ChannelPortRef[] portRefs;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ControllerMiswireError()
        {
            this.portRefA = new devmgr.versioned.symbol.DriveChannelPortRef();
            this.portRefB = new devmgr.versioned.symbol.DriveChannelPortRef();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ControllerMiswireError(devmgr.versioned.symbol.ControllerMiswireError cme)
        {
            this.portRefA = new devmgr.versioned.symbol.DriveChannelPortRef();
            this.portRefB = new devmgr.versioned.symbol.DriveChannelPortRef();
            // The two references are copied through DriveChannelPortRef's copy constructor,
            // replacing the fresh ones made just above. Only the array is shared.
            this.portRefA = new devmgr.versioned.symbol.DriveChannelPortRef(cme.portRefA);
            this.portRefB = new devmgr.versioned.symbol.DriveChannelPortRef(cme.portRefB);
            this.portRefs = cme.portRefs;
        }

        public virtual devmgr.versioned.symbol.DriveChannelPortRef getPortRefA()
        {
            return this.portRefA;
        }

        public virtual void setPortRefA(devmgr.versioned.symbol.DriveChannelPortRef dcpr)
        {
            this.portRefA = dcpr;
        }

        public virtual devmgr.versioned.symbol.DriveChannelPortRef getPortRefB()
        {
            return this.portRefB;
        }

        public virtual void setPortRefB(devmgr.versioned.symbol.DriveChannelPortRef dcpr)
        {
            this.portRefB = dcpr;
        }

        public virtual devmgr.versioned.symbol.ChannelPortRef[] getPortRefs()
        {
            return this.portRefs;
        }

        public virtual void setPortRefs(devmgr.versioned.symbol.ChannelPortRef[] cprarr)
        {
            this.portRefs = cprarr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int position = xdros.prepareLength();
            this.portRefA.xdrEncode(xdros);
            this.portRefB.xdrEncode(xdros);
            // A null list goes out as count 0.
            int num = this.portRefs != null ? this.portRefs.Length : 0;
            xdros.putInt(num);
            for (int index = 0; index < num; ++index)
            {
                this.portRefs[index].xdrEncode(xdros);
            }
            xdros.setLength(position);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Record end offset. For example, length 24 read leaving position 4 gives an end of
            // 28.
            int num1 = xdris.getInt() + xdris.getPosition();
            // Each field is read only while the position is below the end. With a length of 0,
            // none of the three is touched and portRefs stays as it was.
            if (xdris.getPosition() < num1)
                this.portRefA.xdrDecode(xdris);
            if (xdris.getPosition() < num1)
                this.portRefB.xdrDecode(xdris);
            if (xdris.getPosition() < num1)
            {
                int num2 = xdris.getInt();
                // The count may not be negative or exceed the bytes left. At position 16 with end
                // 28, any count above 12 throws before the array is allocated.
                if (num2 < 0 || num2 > num1 - xdris.getPosition())
                    throw new System.IO.InvalidDataException("Invalid port reference count: " + num2);
                this.portRefs = new devmgr.versioned.symbol.ChannelPortRef[num2];
                for (int index = 0; index < num2; ++index)
                {
                    this.portRefs[index] = new devmgr.versioned.symbol.ChannelPortRef();
                    this.portRefs[index].xdrDecode(xdris);
                }
            }
            // Advances to the record's end past any unread bytes.
            xdris.skip(num1 - xdris.getPosition());
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes this object's fields through IKVM's helper; the protected serialization
            // constructor reads them back.
            ikvm.@internal.Serialization.writeObject(this, info);
        }

		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

        [HideFromJava]
        protected ControllerMiswireError(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
