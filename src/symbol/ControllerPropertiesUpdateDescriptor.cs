/*
 * Pairs a controller reference with a set of changeable controller properties and converts both to
 * and from XDR as one length-bounded record. Encoding writes the controller, then the settings,
 * between prepareLength and setLength. Decoding reads the leading length as the record size and
 * decodes each field only while bytes remain. It then skips to the record's end, so a short record
 * leaves later fields unchanged and a long one has its unknown tail passed over.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
    [IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [IKVM.Attributes.SourceFile(null)]
    public class ControllerPropertiesUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        // Created by both constructors and decoded in place, so xdrDecode needs it to be an
        // existing object.
        private devmgr.versioned.symbol.ControllerRef controller;
        // Changeable controller properties in the form ControllerChangeableProperties uses. Like
        // controller, it is filled in place by xdrDecode.
        private devmgr.versioned.symbol.ControllerChangeableProperties settings;
        private const long serialVersionUID = 1L;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControllerPropertiesUpdateDescriptor()
        {
            this.controller = new devmgr.versioned.symbol.ControllerRef();
            this.settings = new devmgr.versioned.symbol.ControllerChangeableProperties();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControllerPropertiesUpdateDescriptor(devmgr.versioned.symbol.ControllerPropertiesUpdateDescriptor cpud)
        {
            this.controller = new devmgr.versioned.symbol.ControllerRef();
            this.settings = new devmgr.versioned.symbol.ControllerChangeableProperties();
            // Takes copies of the source's objects, made through their own copy constructors.
            this.controller = new devmgr.versioned.symbol.ControllerRef(cpud.controller);
            this.settings = new devmgr.versioned.symbol.ControllerChangeableProperties(cpud.settings);
        }

        public virtual devmgr.versioned.symbol.ControllerRef getController()
        {
            return this.controller;
        }

        public virtual void setController(devmgr.versioned.symbol.ControllerRef cr)
        {
            this.controller = cr;
        }

        public virtual devmgr.versioned.symbol.ControllerChangeableProperties getSettings()
        {
            return this.settings;
        }

        public virtual void setSettings(devmgr.versioned.symbol.ControllerChangeableProperties ccp)
        {
            this.settings = ccp;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Starts the record; setLength at the end is handed this same position after both
            // fields are written.
            int position = xdros.prepareLength();
            this.controller.xdrEncode(xdros);
            this.settings.xdrEncode(xdros);
            xdros.setLength(position);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // End offset of the record: its length plus the position just after the length word.
            int num = xdris.getInt() + xdris.getPosition();
            // Guarded reads: once the position reaches the end, the remaining fields keep their
            // current values.
            if (xdris.getPosition() < num)
                this.controller.xdrDecode(xdris);
            if (xdris.getPosition() < num)
                this.settings.xdrDecode(xdris);
            // Consumes any bytes between the last field read and the record's end, which is 0 when
            // all were used.
            xdris.skip(num - xdris.getPosition());
        }

        [IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Hands .NET serialization to IKVM's helper; the protected serialization constructor
            // reads the fields back.
            ikvm.@internal.Serialization.writeObject(this, info);
        }

		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

        [IKVM.Attributes.HideFromJava]
        protected ControllerPropertiesUpdateDescriptor(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
