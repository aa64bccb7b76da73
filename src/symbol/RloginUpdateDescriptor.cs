/*
 * Describes a remote-login change for one controller: the controller, an interface name, a channel
 * and whether login is enabled. Only controllerRef is built by the default constructor, so
 * interfaceName starts null and channel and enableRlogin start at 0 and false. xdrEncode and
 * xdrDecode handle the four fields inside a length-framed block, and the field order must be the
 * same in both methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
    [Implements(new string[] {
        "devmgr.versioned.jrpc.XDRType",
        "devmgr.versioned.symbol.SYMbolAPIConstants"
    })]
    [Serializable]
    public class RloginUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        private ControllerRef controllerRef;

        private string interfaceName;

        private int channel;

        private bool enableRlogin;

        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RloginUpdateDescriptor()
        {
            this.controllerRef = new ControllerRef();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RloginUpdateDescriptor(RloginUpdateDescriptor rud)
        {
            this.controllerRef = new ControllerRef();
            this.controllerRef = new ControllerRef(rud.controllerRef);
            this.interfaceName = rud.interfaceName;
            this.channel = rud.channel;
            this.enableRlogin = rud.enableRlogin;
        }

        public virtual ControllerRef getControllerRef()
        {
            return this.controllerRef;
        }

        public virtual void setControllerRef(ControllerRef cr)
        {
            this.controllerRef = cr;
        }

        public virtual string getInterfaceName()
        {
            return this.interfaceName;
        }

        public virtual void setInterfaceName(string str)
        {
            this.interfaceName = str;
        }

        public virtual int getChannel()
        {
            return this.channel;
        }

        public virtual void setChannel(int i)
        {
            this.channel = i;
        }

        public virtual bool getEnableRlogin()
        {
            return this.enableRlogin;
        }

        public virtual void setEnableRlogin(bool b)
        {
            this.enableRlogin = b;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // setLength completes this mark after the last field, so a reader can find the end of
            // the block without knowing what fields it holds.
            int num = xdros.prepareLength();
            this.controllerRef.xdrEncode(xdros);
            xdros.putString(this.interfaceName);
            xdros.putInt(this.channel);
            xdros.putBoolean(this.enableRlogin);
            xdros.setLength(num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // The block ends at the position after the length word plus its value. Each field
            // below is read only while the stream is still before that end. If a block ends right
            // after interfaceName, channel and enableRlogin keep their current values, which are 0
            // and false on a new instance.
            int num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                this.controllerRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                this.interfaceName = xdris.getString();
            }
            if (xdris.getPosition() < num)
            {
                this.channel = xdris.getInt();
            }
            if (xdris.getPosition() < num)
            {
                this.enableRlogin = xdris.getBoolean();
            }
            // Skips any bytes left in the block, such as fields from a longer encoding, so the
            // stream ends up just after this descriptor.
            xdris.skip(num - xdris.getPosition());
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.GetObjectData(info, context);
        }

        [HideFromJava]
        protected RloginUpdateDescriptor(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
