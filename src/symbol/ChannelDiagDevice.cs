/*
 * Names the target of a channel diagnostic as an XDR union keyed by a ChannelDiagDeviceType. Value
 * 1 carries a controller reference, 2 a drive reference and 3 an esm component reference; 0 and
 * any other value carry nothing after the type. The object holds all three references at once, but
 * each encode or decode touches only the one the current type selects. The body is length-framed,
 * and decoding skips to the frame's end so unread bytes do not shift the next value in the stream.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelDiagDevice : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        private ChannelDiagDeviceType deviceType;
        private ControllerRef controller;
        private DriveRef drive;
        private ComponentRef esm;
        private const long serialVersionUID = 1L;

        public ChannelDiagDevice()
        {
            // Allocates every member so xdrDecode can decode into each one in place without null
            // checks.
            deviceType = new ChannelDiagDeviceType();
            controller = new ControllerRef();
            drive = new DriveRef();
            esm = new ComponentRef();
        }

        public ChannelDiagDevice(ChannelDiagDevice cdd)
        {
            deviceType = new ChannelDiagDeviceType();
            controller = new ControllerRef();
            drive = new DriveRef();
            esm = new ComponentRef();
            // Replaces the freshly made defaults with copies of the source's objects, made through
            // their own copy constructors.
            deviceType = new ChannelDiagDeviceType(cdd.deviceType);
            controller = new ControllerRef(cdd.controller);
            drive = new DriveRef(cdd.drive);
            esm = new ComponentRef(cdd.esm);
        }

        public virtual ChannelDiagDeviceType getDeviceType()
        {
            return deviceType;
        }

        public virtual void setDeviceType(ChannelDiagDeviceType cddt)
        {
            // The setters keep the caller's object, not a copy, so later changes to it show in
            // this device.
            deviceType = cddt;
        }

        public virtual ControllerRef getController()
        {
            return controller;
        }

        public virtual void setController(ControllerRef cr)
        {
            controller = cr;
        }

        public virtual DriveRef getDrive()
        {
            return drive;
        }

        public virtual void setDrive(DriveRef dr)
        {
            drive = dr;
        }

        public virtual ComponentRef getEsm()
        {
            return esm;
        }

        public virtual void setEsm(ComponentRef cr)
        {
            esm = cr;
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int num = xdros.prepareLength();
            deviceType.xdrEncode(xdros);
            // The cases follow the ChannelDiagDeviceType constants. Value 0,
            // CHANNEL_DIAG_DEVICE_ALL, has no case, so for it only the type word and the framing
            // are written.
            switch (deviceType.getValue())
            {
                case 1:
                    controller.xdrEncode(xdros);
                    break;
                case 2:
                    drive.xdrEncode(xdros);
                    break;
                case 3:
                    esm.xdrEncode(xdros);
                    break;
            }
            xdros.setLength(num);
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            int num = xdris.getInt() + xdris.getPosition();
            deviceType.xdrDecode(xdris);
            // The chosen member is decoded into the object already held, and the other two keep
            // their earlier contents; decoding type 2, for example, updates only drive.
            switch (deviceType.getValue())
            {
                case 1:
                    controller.xdrDecode(xdris);
                    break;
                case 2:
                    drive.xdrDecode(xdris);
                    break;
                case 3:
                    esm.xdrDecode(xdris);
                    break;
            }
            // Skips the rest of the frame, so any bytes beyond the chosen member are ignored.
            xdris.skip(num - xdris.getPosition());
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected ChannelDiagDevice(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
