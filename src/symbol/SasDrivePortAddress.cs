using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	[Serializable]
	public class SasDrivePortAddress : object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The marker from prepareLength is handed back to setLength once the fields are
			// written, so these two calls bracket the record body and must stay paired.
			int num = xdros.prepareLength();
			xdros.putInt(channel);
			portIdentifier.xdrEncode(xdros);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasDrivePortAddress()
		{
			portIdentifier = new SasAddress();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Example: a length of 12 read when the position is then 100 gives an end of 112;
			// fields are read only while the position is below 112, and the final skip moves to
			// exactly 112.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				channel = xdris.getInt();
			}
			// If the record ends after the channel, the identifier is not read and keeps its
			// earlier contents.
			if (xdris.getPosition() < num)
			{
				portIdentifier.xdrDecode(xdris);
			}
			xdris.skip(num - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasDrivePortAddress(SasDrivePortAddress sdpa)
		{
			portIdentifier = new SasAddress();
			channel = sdpa.channel;
			// Replaces the placeholder from the line above with a copy of the source's identifier,
			// so the two objects don't share it.
			portIdentifier = new SasAddress(sdpa.portIdentifier);
		}

		public virtual int getChannel()
		{
			return channel;
		}

		public virtual void setChannel(int i)
		{
			channel = i;
		}

		public virtual SasAddress getPortIdentifier()
		{
			return portIdentifier;
		}

		public virtual void setPortIdentifier(SasAddress sa)
		{
			portIdentifier = sa;
		}

		public static implicit operator java.io.Serializable(SasDrivePortAddress a)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7=a;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo a, StreamingContext b)
		{
			Serialization.writeObject((object)this, a);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected SasDrivePortAddress(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject((object)this, a);
		}

		private SasAddress portIdentifier;

		private int channel;

		private const long serialVersionUID = 1L;
	}
}
