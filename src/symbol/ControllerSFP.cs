/*
 * Describes one SFP on a controller: its side type, the owning controller, a channel number and
 * two reserved byte blocks. It converts these to and from XDR as a length-bounded record. Encoding
 * writes the type, the controller reference, the channel int, a 12-byte fixed opaque and a
 * variable opaque, in that order, between prepareLength and setLength. Decoding reads the same
 * sequence, taking each field only while bytes remain before the record's end, then skips to that
 * end.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class ControllerSFP : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        // Created by both constructors and decoded in place.
        private devmgr.versioned.symbol.ControllerSFPType controllerSFPType;
        private devmgr.versioned.symbol.ControllerRef parentController;
        private int channel;
        // Goes on the wire as fixed opaque of 12 bytes and is read back as exactly 12 bytes.
        private byte[] reserved1;
        // Goes on the wire as variable opaque, which carries its own length, so any size
        // round-trips.
        private byte[] reserved2;
        private const long serialVersionUID = 1L;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControllerSFP()
        {
            this.controllerSFPType = new devmgr.versioned.symbol.ControllerSFPType();
            this.parentController = new devmgr.versioned.symbol.ControllerRef();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControllerSFP(devmgr.versioned.symbol.ControllerSFP csfp)
        {
            this.controllerSFPType = new devmgr.versioned.symbol.ControllerSFPType();
            this.parentController = new devmgr.versioned.symbol.ControllerRef();
            // The type and controller are copied through their own copy constructors. The channel
            // is copied by value, while both reserved arrays are shared with the source.
            this.controllerSFPType = new devmgr.versioned.symbol.ControllerSFPType(csfp.controllerSFPType);
            this.parentController = new devmgr.versioned.symbol.ControllerRef(csfp.parentController);
            this.channel = csfp.channel;
            this.reserved1 = csfp.reserved1;
            this.reserved2 = csfp.reserved2;
        }

        public virtual devmgr.versioned.symbol.ControllerSFPType getControllerSFPType()
        {
            return this.controllerSFPType;
        }

        public virtual void setControllerSFPType(devmgr.versioned.symbol.ControllerSFPType csfpt)
        {
            this.controllerSFPType = csfpt;
        }

        public virtual devmgr.versioned.symbol.ControllerRef getParentController()
        {
            return this.parentController;
        }

        public virtual void setParentController(devmgr.versioned.symbol.ControllerRef cr)
        {
            this.parentController = cr;
        }

        public virtual int getChannel()
        {
            return this.channel;
        }

        public virtual void setChannel(int i)
        {
            this.channel = i;
        }

        public virtual byte[] getReserved1()
        {
            return this.reserved1;
        }

        public virtual void setReserved1(byte[] barr)
        {
            this.reserved1 = barr;
        }

        public virtual byte[] getReserved2()
        {
            return this.reserved2;
        }

        public virtual void setReserved2(byte[] barr)
        {
            this.reserved2 = barr;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int position = xdros.prepareLength();
            this.controllerSFPType.xdrEncode(xdros);
            this.parentController.xdrEncode(xdros);
            xdros.putInt(this.channel);
            // Fixed opaque writes no length of its own; the reader relies on the fixed size of 12.
            xdros.putFixedOpaque(this.reserved1, 12);
            xdros.putVariableOpaque(this.reserved2);
            xdros.setLength(position);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // End offset: the record length plus the position after the length word. Length 36
            // read at position 12 gives an end of 48.
            int num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
                this.controllerSFPType.xdrDecode(xdris);
            if (xdris.getPosition() < num)
                this.parentController.xdrDecode(xdris);
            // Each guard keeps earlier values when the record ends first. If only type and
            // controller fit, channel and both reserved arrays stay as before.
            if (xdris.getPosition() < num)
                this.channel = xdris.getInt();
            if (xdris.getPosition() < num)
                this.reserved1 = xdris.getFixedOpaque(12);
            if (xdris.getPosition() < num)
                this.reserved2 = xdris.getVariableOpaque();
            // Skips trailing bytes not read above, so the stream ends at this record's end.
            xdris.skip(num - xdris.getPosition());
        }

        [IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // IKVM's helper writes the fields for .NET serialization; the protected serialization
            // constructor reads them.
            ikvm.@internal.Serialization.writeObject(this, info);
        }

		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

        [IKVM.Attributes.HideFromJava]
        protected ControllerSFP(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
