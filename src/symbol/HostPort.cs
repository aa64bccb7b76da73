/*
 * Describes one host port as nine fields: references to the port and its host, a port name, a
 * label, a SCSI initiator port id, a type index and three flags. Encoding writes them in a fixed
 * order inside one length-prefixed body. Decoding reads them back in the same order, one field at
 * a time, only while the body has bytes left, then skips the remainder. Both constructors create
 * the reference-type parts, and the copy constructor gives each copy its own parts.
 */
using System;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
    [Serializable]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
    public class HostPort : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        // xdrEncode and xdrDecode call into this object directly, as they do for the other
        // reference parts, so it must stay non-null.
        private devmgr.versioned.symbol.HostPortRef hostPortRef;

        private devmgr.versioned.symbol.HostPortName hostPortName;

        private devmgr.versioned.symbol.UserAssignedLabel label;

        private devmgr.versioned.symbol.HostRef hostRef;

        private devmgr.versioned.symbol.SCSIInitiatorPortId portId;

        // Encoded as a plain int with no range check.
        private int hostPortTypeIndex;

        // Like the other two flags, this is encoded with putBoolean and read back with getBoolean
        // at a fixed position.
        private bool isSAControlled;

        private bool confirmLUNMappingCreation;

        private bool portInactive;

        // Java serialization version number. Changing it stops previously serialized instances
        // from being read back.
        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostPort()
        {
            // Every reference part gets an empty object, so a short body leaves defaults rather
            // than nulls.
            hostPortRef = new devmgr.versioned.symbol.HostPortRef();
            hostPortName = new devmgr.versioned.symbol.HostPortName();
            label = new devmgr.versioned.symbol.UserAssignedLabel();
            hostRef = new devmgr.versioned.symbol.HostRef();
            portId = new devmgr.versioned.symbol.SCSIInitiatorPortId();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostPort(devmgr.versioned.symbol.HostPort hp)
        {
            // These allocations are overwritten just below with copies of the source's
            // reference-type fields.
            hostPortRef = new devmgr.versioned.symbol.HostPortRef();
            hostPortName = new devmgr.versioned.symbol.HostPortName();
            label = new devmgr.versioned.symbol.UserAssignedLabel();
            hostRef = new devmgr.versioned.symbol.HostRef();
            portId = new devmgr.versioned.symbol.SCSIInitiatorPortId();
            // Each reference part is copied through its copy constructor, so the new port shares
            // none of them with hp. The int and bool fields are value copies.
            hostPortRef = new devmgr.versioned.symbol.HostPortRef(hp.hostPortRef);
            hostPortName = new devmgr.versioned.symbol.HostPortName(hp.hostPortName);
            label = new devmgr.versioned.symbol.UserAssignedLabel(hp.label);
            hostRef = new devmgr.versioned.symbol.HostRef(hp.hostRef);
            hostPortTypeIndex = hp.hostPortTypeIndex;
            isSAControlled = hp.isSAControlled;
            confirmLUNMappingCreation = hp.confirmLUNMappingCreation;
            // The assignments are independent, so portId can be copied after the primitive fields
            // without changing the result.
            portId = new devmgr.versioned.symbol.SCSIInitiatorPortId(hp.portId);
            portInactive = hp.portInactive;
        }

        // The getters return the live objects, so changes made through them alter this port and
        // its next encoding.
        public virtual devmgr.versioned.symbol.HostPortRef getHostPortRef()
        {
            return hostPortRef;
        }

        public virtual void setHostPortRef(devmgr.versioned.symbol.HostPortRef hpr)
        {
            hostPortRef = hpr;
        }

        public virtual devmgr.versioned.symbol.HostPortName getHostPortName()
        {
            return hostPortName;
        }

        public virtual void setHostPortName(devmgr.versioned.symbol.HostPortName hpn)
        {
            hostPortName = hpn;
        }

        public virtual devmgr.versioned.symbol.UserAssignedLabel getLabel()
        {
            return label;
        }

        public virtual void setLabel(devmgr.versioned.symbol.UserAssignedLabel ual)
        {
            label = ual;
        }

        public virtual devmgr.versioned.symbol.HostRef getHostRef()
        {
            return hostRef;
        }

        public virtual void setHostRef(devmgr.versioned.symbol.HostRef hr)
        {
            hostRef = hr;
        }

        public virtual int getHostPortTypeIndex()
        {
            return hostPortTypeIndex;
        }

        public virtual void setHostPortTypeIndex(int i)
        {
            this.hostPortTypeIndex = i;
        }

        public virtual bool getIsSAControlled()
        {
            return isSAControlled;
        }

        public virtual void setIsSAControlled(bool b)
        {
            // The round trip through an int stores exactly b: true becomes 1 and then true again.
            // The other two flag setters do the same.
            bool flag = b;
            int i = flag ? 1 : 0;
            this.isSAControlled = i != 0;
        }

        public virtual bool getConfirmLUNMappingCreation()
        {
            return confirmLUNMappingCreation;
        }

        public virtual void setConfirmLUNMappingCreation(bool b)
        {
            bool flag = b;
            int i = flag ? 1 : 0;
            this.confirmLUNMappingCreation = i != 0;
        }

        public virtual devmgr.versioned.symbol.SCSIInitiatorPortId getPortId()
        {
            return portId;
        }

        public virtual void setPortId(devmgr.versioned.symbol.SCSIInitiatorPortId scsiipi)
        {
            portId = scsiipi;
        }

        public virtual bool getPortInactive()
        {
            return portInactive;
        }

        public virtual void setPortInactive(bool b)
        {
            bool flag = b;
            int i = flag ? 1 : 0;
            this.portInactive = i != 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // setLength fills the slot reserved here after the last field, so the stored length
            // covers every nested part.
            int def_len_pos = xdros.prepareLength();
            hostPortRef.xdrEncode(xdros);
            hostPortName.xdrEncode(xdros);
            label.xdrEncode(xdros);
            hostRef.xdrEncode(xdros);
            // The wire order is the four reference parts, the type index, two flags, portId, then
            // portInactive. xdrDecode must read in exactly this order.
            xdros.putInt(hostPortTypeIndex);
            xdros.putBoolean(isSAControlled);
            xdros.putBoolean(confirmLUNMappingCreation);
            portId.xdrEncode(xdros);
            // Because this is the last field, a reader that stops before it skips it as trailing
            // bytes instead of misreading it.
            xdros.putBoolean(portInactive);
            xdros.setLength(def_len_pos);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The end of the body is the leading length plus the position after reading it. Every
            // guard below compares against that end.
            int def_len = xdris.getInt() + xdris.getPosition();
            // Each field is read only if the end has not been reached. This lets a shorter body
            // from an older writer decode without reading past it.
            if (xdris.getPosition() < def_len)
            {
                hostPortRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < def_len)
            {
                hostPortName.xdrDecode(xdris);
            }
            if (xdris.getPosition() < def_len)
            {
                label.xdrDecode(xdris);
            }
            if (xdris.getPosition() < def_len)
            {
                hostRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < def_len)
            {
                hostPortTypeIndex = xdris.getInt();
            }
            if (xdris.getPosition() < def_len)
            {
                // A body that ends right after hostPortTypeIndex leaves this flag,
                // confirmLUNMappingCreation, portId and portInactive at their previous values. On
                // a fresh port those are false and an empty object.
                isSAControlled = xdris.getBoolean();
            }
            if (xdris.getPosition() < def_len)
            {
                confirmLUNMappingCreation = xdris.getBoolean();
            }
            if (xdris.getPosition() < def_len)
            {
                portId.xdrDecode(xdris);
            }
            if (xdris.getPosition() < def_len)
            {
                portInactive = xdris.getBoolean();
            }
            // Skips any bytes past the known fields so the stream lands on the next item. The skip
            // is 0 when everything was read.
            xdris.skip(def_len - xdris.getPosition());
        }

        // Wraps the object in the java.io.Serializable value for callers that expect that
        // interface type.
        public static implicit operator global::java.io.Serializable(devmgr.versioned.symbol.HostPort value) { global::java.io.Serializable __dummy; __dummy.__n419d09ce27d40ccf8a2fb2a7 = value; return __dummy; }
        // Routes .NET serialization through IKVM's writeObject, separately from the XDR methods.
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1) { GetObjectData(p0, p1); }
        // Restores the fields through IKVM's readObject when .NET serialization recreates the
        // port.
        [global::IKVM.Attributes.HideFromJava]
        protected HostPort(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
    }
}
