/*
 * Carries an update of a host's changeable settings: a host reference and a settings object.
 * xdrEncode puts both inside one length-prefixed body, and xdrDecode reads them back into the
 * members created by the constructors. The getters and setters expose those member objects
 * directly. The serialization members let the descriptor travel through .NET serialization and be
 * used as a java.io.Serializable.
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
	[SourceFile("HostPropertiesUpdateDescriptor.java")]
	public class HostPropertiesUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Members exist from the start because xdrDecode calls into them rather than replacing
		// them.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostPropertiesUpdateDescriptor()
		{
            HostPropertiesUpdateDescriptor hostPropertiesUpdateDescriptor = this;
            this.hostRef = new HostRef();
            this.settings = new HostChangeableProperties();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HostPropertiesUpdateDescriptor(HostPropertiesUpdateDescriptor hpud)
        {
            HostPropertiesUpdateDescriptor hostPropertiesUpdateDescriptor = this;
            this.hostRef = new HostRef();
            this.settings = new HostChangeableProperties();
            // Both descriptors end up holding separate copies of the reference and settings
            // objects.
            this.hostRef = new HostRef(hpud.hostRef);
            this.settings = new HostChangeableProperties(hpud.settings);
        }

        public virtual HostRef getHostRef()
        {
            HostRef hostRef;
            hostRef = this.hostRef;
            return hostRef;
        }

        public virtual void setHostRef(HostRef hr)
        {
            HostRef hostRef = hr;
            this.hostRef = hostRef;
        }

        public virtual HostChangeableProperties getSettings()
		{
			HostChangeableProperties result = settings;
			return result;
		}

		// The settings object stored here is the one xdrEncode writes and xdrDecode fills; it has
		// to be set before either runs.
		public virtual void setSettings(HostChangeableProperties hcp)
		{
			settings = hcp;
		}

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int num;
            num = xdros.prepareLength();
            HostRef hostRef;
            hostRef = this.hostRef;
            hostRef.xdrEncode(xdros);
            HostChangeableProperties hostChangeableProperties;
            hostChangeableProperties = this.settings;
            hostChangeableProperties.xdrEncode(xdros);
            xdros.setLength(num);
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            int num;
            // For a length of 52 read at position 12, the position after the length word is 16, so
            // the end is 68.
            num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                hostRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                settings.xdrDecode(xdris);
            }
            xdris.skip(num - xdris.getPosition());
        }

		// Wraps this instance in a java.io.Serializable value for code that expects that type.
		[HideFromJava]
		public static implicit operator java.io.Serializable(HostPropertiesUpdateDescriptor _)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _;
			return result;
		}

		// Writes state through the IKVM serialization helper; the protected constructor below
		// restores it.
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
		protected HostPropertiesUpdateDescriptor(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.readObject(this, _param1);
		}

		private HostRef hostRef;
		private HostChangeableProperties settings;

		// Java serialization version id, checked against the value stored in a serialized stream.
		private const long serialVersionUID = 1L;
	}
}
