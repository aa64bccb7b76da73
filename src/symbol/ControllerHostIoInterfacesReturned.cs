/*
 * Holds a return code and, only when that code's value is 1, a list of IoInterface records, and
 * moves them to and from an XDR stream. xdrEncode brackets the record between prepareLength and
 * setLength. It writes the return code, then an element count and each element. xdrDecode reads a
 * leading int as the byte length of the record and turns it into an end offset. It then reads the
 * same fields in the same order and skips any bytes left before that end. .NET serialization is
 * handed to IKVM's helper in both directions.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
    [SourceFile(null)]
    [Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class ControllerHostIoInterfacesReturned : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable, devmgr.versioned.symbol.ReturnCodeType
    {
        // Created by both constructors and decoded in place. Its value decides whether the
        // interface array is on the wire at all.
        private devmgr.versioned.symbol.ReturnCode returnCode;
        // Left null by the default constructor. xdrEncode treats null as zero elements, and
        // xdrDecode replaces it with a new array whenever the return code is 1.
        private devmgr.versioned.symbol.IoInterface[] controllerHostIoInterfaces;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ControllerHostIoInterfacesReturned()
        {
            this.returnCode = new devmgr.versioned.symbol.ReturnCode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ControllerHostIoInterfacesReturned(devmgr.versioned.symbol.ControllerHostIoInterfacesReturned chiir)
        {
            this.returnCode = new devmgr.versioned.symbol.ReturnCode();
            // Copies the source's return code; the array is still shared, so changes to its
            // elements are visible through both objects.
            this.returnCode = new devmgr.versioned.symbol.ReturnCode(chiir.returnCode);
            this.controllerHostIoInterfaces = chiir.controllerHostIoInterfaces;
        }

        public virtual devmgr.versioned.symbol.ReturnCode getReturnCode()
        {
            return this.returnCode;
        }

        public virtual void setReturnCode(devmgr.versioned.symbol.ReturnCode rc)
        {
            this.returnCode = rc;
        }

        public virtual devmgr.versioned.symbol.IoInterface[] getControllerHostIoInterfaces()
        {
            return this.controllerHostIoInterfaces;
        }

        public virtual void setControllerHostIoInterfaces(devmgr.versioned.symbol.IoInterface[] iiarr)
        {
            this.controllerHostIoInterfaces = iiarr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Keeps the position handed out for this record's length word, so setLength can be
            // given the same spot once the body has been written.
            int position = xdros.prepareLength();
            this.returnCode.xdrEncode(xdros);
            // Only value 1 writes the count and array. Any other value sends just the return code,
            // and xdrDecode makes the same choice on read.
            if (this.returnCode.getValue() == 1)
            {
                // A null array goes out as count 0, so the receiver decodes it as an empty array
                // rather than null.
                int num = (this.controllerHostIoInterfaces != null) ? this.controllerHostIoInterfaces.Length : 0;
                xdros.putInt(num);
                for (int index = 0; index < num; ++index)
                {
                    // Every element must be non-null here; a null entry throws when its encoder is
                    // called.
                    this.controllerHostIoInterfaces[index].xdrEncode(xdros);
                }
            }
            xdros.setLength(position);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // End offset of this record: the length read plus the position after reading it. For
            // example, length 40 read leaving position 8 gives an end of 48.
            int num1 = xdris.getInt() + xdris.getPosition();
            this.returnCode.xdrDecode(xdris);
            if (this.returnCode.getValue() == 1)
            {
                int num2 = xdris.getInt();
                // Rejects a negative count, or one larger than the bytes still left in the record,
                // before allocating. With end 48 and position 20, a count of 30 is above 28 and
                // throws.
                if (num2 < 0 || num2 > num1 - xdris.getPosition())
                    throw new System.IO.InvalidDataException("Invalid interface count: " + num2);
                this.controllerHostIoInterfaces = new devmgr.versioned.symbol.IoInterface[num2];
                for (int index = 0; index < num2; ++index)
                {
                    // Each element is constructed first because IoInterface.xdrDecode fills the
                    // objects its constructor made.
                    this.controllerHostIoInterfaces[index] = new devmgr.versioned.symbol.IoInterface();
                    this.controllerHostIoInterfaces[index].xdrDecode(xdris);
                }
            }
            // Moves past any unread part of the record, such as trailing fields this class does
            // not read, so the next read starts at the record's end. The skip is 0 when everything
            // was consumed.
            xdris.skip(num1 - xdris.getPosition());
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

		// The explicit interface method routes to the protected virtual one, so a subclass can
		// override what .NET serialization writes.
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

        [HideFromJava]
        protected ControllerHostIoInterfacesReturned(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
