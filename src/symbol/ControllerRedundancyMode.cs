/*
 * Wraps one int naming a controller redundancy mode, with constants for unknown, duplex and
 * simplex. On XDR it is a single bare int with no length word, unlike the record types around it
 * that bracket their fields with one. A default-constructed instance holds 0, which is the unknown
 * constant.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
    [IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [IKVM.Attributes.SourceFile(null)]
    public class ControllerRedundancyMode : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        // Not checked against the constants: the int constructor, setValue and xdrDecode store any
        // int as given.
        private int value;
        private const long serialVersionUID = 1L;
        // Also the field's default value, so the parameterless constructor yields this mode.
        public const int CTLR_REDUNDANCY_MODE_UNKNOWN = 0;
        public const int CTLR_REDUNDANCY_MODE_DUPLEX = 1;
        public const int CTLR_REDUNDANCY_MODE_SIMPLEX = 2;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControllerRedundancyMode()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControllerRedundancyMode(devmgr.versioned.symbol.ControllerRedundancyMode crm)
        {
            this.value = crm.value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControllerRedundancyMode(int i)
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

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Writes exactly one int with no length prefix, so a reader must know this type's
            // place in the stream.
            xdros.putInt(this.value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Reads exactly one int. No bounds check is made, so values other than 0, 1 or 2 are
            // kept as is.
            this.value = xdris.getInt();
        }

        [IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the single value field through IKVM's helper; the protected serialization
            // constructor restores it.
            ikvm.@internal.Serialization.writeObject(this, info);
        }

		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

        [IKVM.Attributes.HideFromJava]
        protected ControllerRedundancyMode(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
