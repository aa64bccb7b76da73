/*
 * Describes a rename of one host port with three parts: the port reference, a new port name and a
 * user-assigned label. Each part is a member object that encodes itself. xdrEncode writes the
 * three inside one length-prefixed body, and xdrDecode reads them in the same order, filling the
 * existing members. The getters and setters hand out and replace those member objects directly, so
 * whatever a setter stores is what the next encode writes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile("HostPortRenameDescriptor.java")]
	public class HostPortRenameDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// All three members are allocated here because xdrDecode decodes into them in place and
		// never creates them itself.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostPortRenameDescriptor()
		{
            HostPortRenameDescriptor hostPortRenameDescriptor = this;
            this.hostPortRef = new HostPortRef();
            this.hostPortName = new HostPortName();
            this.label = new UserAssignedLabel();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HostPortRenameDescriptor(HostPortRenameDescriptor hprd)
        {
            HostPortRenameDescriptor hostPortRenameDescriptor = this;
            this.hostPortRef = new HostPortRef();
            this.hostPortName = new HostPortName();
            this.label = new UserAssignedLabel();
            // The copy gets its own copies of the source's member objects; the allocations just
            // above are overwritten and unused.
            this.hostPortRef = new HostPortRef(hprd.hostPortRef);
            this.hostPortName = new HostPortName(hprd.hostPortName);
            this.label = new UserAssignedLabel(hprd.label);
        }

        public virtual HostPortRef getHostPortRef()
        {
            HostPortRef hostPortRef;
            hostPortRef = this.hostPortRef;
            return hostPortRef;
        }

        public virtual void setHostPortRef(HostPortRef hpr)
        {
            HostPortRef hostPortRef = hpr;
            this.hostPortRef = hostPortRef;
        }

        public virtual HostPortName getHostPortName()
        {
            HostPortName hostPortName;
            hostPortName = this.hostPortName;
            return hostPortName;
        }

        // The stored name is the one xdrEncode writes next; the old one is simply dropped.
        public virtual void setHostPortName(HostPortName hpn)
        {
            HostPortName hostPortName = hpn;
            this.hostPortName = hostPortName;
        }

        public virtual UserAssignedLabel getLabel()
        {
            UserAssignedLabel userAssignedLabel;
            userAssignedLabel = this.label;
            return userAssignedLabel;
        }

        public virtual void setLabel(UserAssignedLabel ual)
        {
            UserAssignedLabel userAssignedLabel = ual;
            this.label = userAssignedLabel;
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int num;
            num = xdros.prepareLength();
            HostPortRef hostPortRef;
            hostPortRef = this.hostPortRef;
            hostPortRef.xdrEncode(xdros);
            HostPortName hostPortName;
            hostPortName = this.hostPortName;
            hostPortName.xdrEncode(xdros);
            UserAssignedLabel userAssignedLabel;
            userAssignedLabel = this.label;
            userAssignedLabel.xdrEncode(xdros);
            xdros.setLength(num);
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            int num;
            // The length is read first, so the end is measured from just past the length word. A
            // length of 60 read at position 8 gives an end of 72.
            num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                hostPortRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                hostPortName.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                label.xdrDecode(xdris);
            }
            // Skipping the rest moves the stream to the next value even when the body holds more
            // than these three parts.
            xdris.skip(num - xdris.getPosition());
        }

		// Wraps this instance in a java.io.Serializable value for code that expects that type.
		[HideFromJava]
		public static implicit operator java.io.Serializable(HostPortRenameDescriptor _)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _;
			return result;
		}

		// State goes through the IKVM serialization helper into the SerializationInfo; the
		// matching protected constructor restores it with readObject.
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.writeObject(this, _param1);
		}

		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo param0, StreamingContext param1)
		{
			GetObjectData(param0, param1);
		}

		[HideFromJava]
		protected HostPortRenameDescriptor(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.readObject(this, _param1);
		}

		private HostPortRef hostPortRef;
		private HostPortName hostPortName;
		private UserAssignedLabel label;

		// Java serialization version id; readers compare it with the value stored in the stream.
		private const long serialVersionUID = 1L;
	}
}
