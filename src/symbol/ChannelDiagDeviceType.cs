/*
 * Wraps the int that ChannelDiagDevice switches on to pick which device reference it sends. The
 * constants stand for all devices (0), controller (1), drive (2) and esm (3). The value encodes as
 * one bare XDR int with no length word, and decoding simply overwrites it.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelDiagDeviceType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        /// <summary>
        /// Defaults to 0, CHANNEL_DIAG_DEVICE_ALL, so a new ChannelDiagDevice sends no device
        /// reference until its type is set.
        /// </summary>
        private int value;
        private const long serialVersionUID = 1L;
        public const int CHANNEL_DIAG_DEVICE_ALL = 0;
        public const int CHANNEL_DIAG_DEVICE_CONTROLLER = 1;
        public const int CHANNEL_DIAG_DEVICE_DRIVE = 2;
        public const int CHANNEL_DIAG_DEVICE_ESM = 3;

        public ChannelDiagDeviceType()
        {
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            xdros.putInt(value);
        }

        public virtual int getValue()
        {
            return value;
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Accepts any int; a value above 3 decodes without error here and selects no member in
            // ChannelDiagDevice.
            value = xdris.getInt();
        }

        public ChannelDiagDeviceType(ChannelDiagDeviceType cddt)
        {
            value = cddt.value;
        }

        public ChannelDiagDeviceType(int i)
        {
            value = i;
        }

        public virtual void setValue(int i)
        {
            value = i;
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Hands serialization to the IKVM helper; the explicit ISerializable method below
            // forwards here so a subclass can override it.
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected ChannelDiagDeviceType(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
