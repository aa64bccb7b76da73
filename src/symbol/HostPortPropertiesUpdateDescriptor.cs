/*
 * Carries an update for one host port: a reference to the port and a set of new property values,
 * held as two member objects. xdrEncode writes both behind a length word. xdrDecode reads them
 * back in the same order, decoding into the member objects the constructors create. The remaining
 * members let .NET serialization and the java.io.Serializable conversion move the object as a
 * whole.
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
	[SourceFile("HostPortPropertiesUpdateDescriptor.java")]
	public class HostPortPropertiesUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Both members are created up front because xdrDecode decodes into them in place rather
		// than creating new ones.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostPortPropertiesUpdateDescriptor()
		{
            HostPortPropertiesUpdateDescriptor hostPortPropertiesUpdateDescriptor = this;
            this.hostPortRef = new HostPortRef();
            this.settings = new HostPortMutableProperties();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HostPortPropertiesUpdateDescriptor(HostPortPropertiesUpdateDescriptor hppud)
        {
            HostPortPropertiesUpdateDescriptor hostPortPropertiesUpdateDescriptor = this;
            this.hostPortRef = new HostPortRef();
            this.settings = new HostPortMutableProperties();
            // The fresh objects created just above are discarded and replaced by copies of the
            // source's member instances.
            this.hostPortRef = new HostPortRef(hppud.hostPortRef);
            this.settings = new HostPortMutableProperties(hppud.settings);
        }

        public virtual HostPortRef getHostPortRef()
        {
            HostPortRef hostPortRef;
            hostPortRef = this.hostPortRef;
            return hostPortRef;
        }

        // The descriptor keeps the object passed in, and later xdrEncode and xdrDecode calls act
        // on it, so it has to be set before either runs.
        public virtual void setHostPortRef(HostPortRef hpr)
        {
            HostPortRef hostPortRef = hpr;
            this.hostPortRef = hostPortRef;
        }

        public virtual HostPortMutableProperties getSettings()
		{
			HostPortMutableProperties result = settings;
			return result;
		}

		public virtual void setSettings(HostPortMutableProperties hpmp)
		{
			settings = hpmp;
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
            int num;
            num = xdros.prepareLength();
            HostPortRef hostPortRef;
            hostPortRef = this.hostPortRef;
            hostPortRef.xdrEncode(xdros);
            HostPortMutableProperties hostPortMutableProperties;
            hostPortMutableProperties = this.settings;
            hostPortMutableProperties.xdrEncode(xdros);
            xdros.setLength(num);
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            int num;
            // The end is the length plus the position after the length word. A length of 40 read
            // at position 0 leaves the position at 4, so the end is 44.
            num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                hostPortRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                settings.xdrDecode(xdris);
            }
            // If the two fields used 30 of those 40 bytes, the position is 34 and skip passes over
            // the last 10.
            xdris.skip(num - xdris.getPosition());
        }

		// Stores this instance in a java.io.Serializable value, so the descriptor can be passed
		// where that type is expected.
		[HideFromJava]
		public static implicit operator java.io.Serializable(HostPortPropertiesUpdateDescriptor _)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _;
			return result;
		}

		// Hands the object's state to the IKVM serialization helper, which writes it into the
		// SerializationInfo; the protected constructor below reads it back.
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.writeObject(this, _param1);
		}

		// Forwards to the protected virtual method, so subclasses can override how state is
		// written.
		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo param0, StreamingContext param1)
		{
			GetObjectData(param0, param1);
		}

		[HideFromJava]
		protected HostPortPropertiesUpdateDescriptor(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.readObject(this, _param1);
		}

		private HostPortRef hostPortRef;
		private HostPortMutableProperties settings;

		// Stream version id for Java-style serialization; a stream written under a different value
		// is refused when read.
		private const long serialVersionUID = 1L;
	}
}
