/*
 * Holds a server address as an IpVxAddress and a TCP listen port, and writes or reads them as a
 * length-prefixed XDR record. The default constructor creates the address object, which xdrDecode
 * and the deserialization constructor then fill in place.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class IsnsServerLocation : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// xdrDecode decodes into this existing object rather than replacing it, so it must not be
		// null when a record is read.
		private IpVxAddress ipAddress;

		private int tcpListenPort;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsnsServerLocation()
		{
			ipAddress = new IpVxAddress();
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthPosition = xdros.prepareLength();
			ipAddress.xdrEncode(xdros);
			// The port follows the address, and the decoder reads them in the same order.
			xdros.putInt(tcpListenPort);
			xdros.setLength(lengthPosition);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// A record whose length ends after the address leaves tcpListenPort at its previous
			// value. A longer record has its extra bytes skipped at the end.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				ipAddress.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				tcpListenPort = xdris.getInt();
			}
			xdris.skip(end - xdris.getPosition());
		}

		// Copies the source's IpVxAddress; the instance created first is replaced straight away.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsnsServerLocation(IsnsServerLocation isl)
		{
			ipAddress = new IpVxAddress();
			ipAddress = new IpVxAddress(isl.ipAddress);
			tcpListenPort = isl.tcpListenPort;
		}

		// Returns the live address object, so changes made through it alter this location.
		public virtual IpVxAddress getIpAddress()
		{
			return ipAddress;
		}

		// Stores the given reference without copying.
		public virtual void setIpAddress(IpVxAddress iva)
		{
			ipAddress = iva;
		}

		public virtual int getTcpListenPort()
		{
			return tcpListenPort;
		}

		public virtual void setTcpListenPort(int i)
		{
			tcpListenPort = i;
		}

		public static implicit operator global::java.io.Serializable(IsnsServerLocation value)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected IsnsServerLocation(SerializationInfo info, StreamingContext context)
			: this()
		{
			// Chaining to this() creates ipAddress before readObject runs.
			Serialization.readObject(this, info);
		}
	}
}
