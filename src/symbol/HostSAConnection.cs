/*
 * Describes one connection between a host port and an SA port: the connection's own reference, a
 * source host id, the two port references and an online flag. xdrEncode writes these five values
 * inside a length-prefixed body, and xdrDecode reads them back in the same order. Each read is
 * guarded by the body's length, so a shorter body leaves the trailing values unchanged. The
 * getters and setters expose the member objects and values directly, and the serialization members
 * move the whole object through .NET and Java-style serialization.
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
	[SourceFile("HostSAConnection.java")]
	public class HostSAConnection : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// The three reference members are created here because xdrDecode decodes into them in
		// place; srcHostId starts at 0 and online at false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostSAConnection()
		{
            HostSAConnection hostSAConnection = this;
            this.hostSAConnectionRef = new HostSAConnectionRef();
            this.hostPortRef = new HostPortRef();
            this.saPortRef = new SAPortRef();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HostSAConnection(HostSAConnection hsac)
        {
            HostSAConnection hostSAConnection = this;
            this.hostSAConnectionRef = new HostSAConnectionRef();
            this.hostPortRef = new HostPortRef();
            this.saPortRef = new SAPortRef();
            // The copy clones the source's reference objects while the id and online flag are
            // copied by value.
            this.hostSAConnectionRef = new HostSAConnectionRef(hsac.hostSAConnectionRef);
            this.srcHostId = hsac.srcHostId;
            this.hostPortRef = new HostPortRef(hsac.hostPortRef);
            this.saPortRef = new SAPortRef(hsac.saPortRef);
            this.online = hsac.online;
        }

        public virtual HostSAConnectionRef getHostSAConnectionRef()
        {
            HostSAConnectionRef hostSAConnectionRef;
            hostSAConnectionRef = this.hostSAConnectionRef;
            return hostSAConnectionRef;
        }

        public virtual void setHostSAConnectionRef(HostSAConnectionRef hsacr)
        {
            HostSAConnectionRef hostSAConnectionRef = hsacr;
            this.hostSAConnectionRef = hostSAConnectionRef;
        }

        public virtual int getSrcHostId()
		{
			int result = srcHostId;
			return result;
		}

		public virtual void setSrcHostId(int i)
		{
			int i2 = i;
			srcHostId = i2;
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

        public virtual SAPortRef getSaPortRef()
		{
			SAPortRef result = saPortRef;
			return result;
		}

		public virtual void setSaPortRef(SAPortRef sapr)
		{
			SAPortRef sapr2 = sapr;
			saPortRef = sapr2;
		}

		public virtual bool getOnline()
		{
			bool result = online;
			return result;
		}

		// The bool goes through 0 or 1 and back, so the stored flag always equals b.
		public virtual void setOnline(bool b)
		{
			int b2 = (b ? 1 : 0);
			online = (b2 != 0);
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
            HostSAConnectionRef hostSAConnectionRef;
            hostSAConnectionRef = this.hostSAConnectionRef;
            hostSAConnectionRef.xdrEncode(xdros);
            xdros.putInt(srcHostId);
            HostPortRef hostPortRef;
            hostPortRef = this.hostPortRef;
            hostPortRef.xdrEncode(xdros);
            SAPortRef saPortRef;
            saPortRef = this.saPortRef;
            saPortRef.xdrEncode(xdros);
            xdros.putBoolean(online);
            xdros.setLength(num);
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            int num;
            // With a length of 48 read at position 0, the position becomes 4 and the end 52; every
            // guard below compares against 52.
            num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                hostSAConnectionRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                srcHostId = xdris.getInt();
            }
            if (xdris.getPosition() < num)
            {
                hostPortRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                saPortRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                online = xdris.getBoolean();
            }
            // Any bytes after the known fields are skipped, leaving the stream at the next value.
            xdris.skip(num - xdris.getPosition());
        }

		// Wraps this instance in a java.io.Serializable value for code that expects that type.
		[HideFromJava]
		public static implicit operator java.io.Serializable(HostSAConnection _)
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
		protected HostSAConnection(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.readObject(this, _param1);
		}

		// Declaration order here does not affect the encoded layout, which xdrEncode alone fixes.
		private HostSAConnectionRef hostSAConnectionRef;
		private HostPortRef hostPortRef;
		private SAPortRef saPortRef;
		private int srcHostId;
		private bool online;

		// Java serialization version id, compared with the id stored in a serialized stream.
		private const long serialVersionUID = 1L;
	}
}
