/*
 * Wraps one int telling which side of the controller an SFP faces, with constants for host side
 * (1) and drive side (2). On XDR it is a single bare int with no length word. ControllerSFP writes
 * it inside its own length-bounded record.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class ControllerSFPType : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        private int value;
        private const long serialVersionUID = 1L;
        // No constant is 0, so a default-constructed instance holds a value matching neither side.
        public const int CONTROLLER_SFP_TYPE_HOSTSIDE = 1;
        public const int CONTROLLER_SFP_TYPE_DRIVESIDE = 2;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControllerSFPType()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Writes exactly one int and no length prefix.
            xdros.putInt(this.value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Reads one int and stores it without checking it against the two constants.
            this.value = xdris.getInt();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControllerSFPType(devmgr.versioned.symbol.ControllerSFPType csfpt)
        {
            // Copies only the int, so the new object is independent of its source.
            this.value = csfpt.value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControllerSFPType(int i)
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

        [IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the value through IKVM's helper; the protected serialization constructor
            // restores it.
            ikvm.@internal.Serialization.writeObject(this, info);
        }

		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

        [IKVM.Attributes.HideFromJava]
        protected ControllerSFPType(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
