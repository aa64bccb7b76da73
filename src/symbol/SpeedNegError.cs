/*
 * Carries a controller reference and a channel number and moves them through XDR streams and .NET
 * serialization. The reference is written first and the channel as one int, inside a
 * length-prefixed record. xdrDecode reads them back in the same order, stops at the record's end
 * and skips any extra bytes.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;
using IKVM.Attributes;
using java.io;
using java.lang;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	
	[Implements(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[System.Serializable]
	[SourceFile(null)]
	public class SpeedNegError:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		public SpeedNegError()
		{
			{
				parentRef = new ControllerRef();
			}
		}
		
		
		private const long serialVersionUID = 1L;
		
		
		
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int _length = xdros.prepareLength();
			parentRef.xdrEncode(xdros);
			xdros.putInt(channel);
			xdros.setLength(_length);
		}
		
		
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The end offset is the length prefix plus the position after reading it. If the
			// record ends before the channel, the channel keeps its earlier value, which is 0 on a
			// new instance.
			int _length = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _length)
			{
				parentRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _length)
			{
				channel = xdris.getInt();
			}
			xdris.skip(_length - xdris.getPosition());
		}
		
		
		// The channel is copied. The controller reference is duplicated, not shared with the
		// source.
		public SpeedNegError(SpeedNegError sne)
		{
			{
				parentRef = new ControllerRef();
			}
			parentRef = new ControllerRef(sne.parentRef);
			channel = sne.channel;
		}
		
		public virtual ControllerRef getParentRef()
		{
			return parentRef;
		}
		
		public virtual void setParentRef(ControllerRef cr)
		{
			parentRef = cr;
		}
		
		public virtual int getChannel()
		{
			return channel;
		}
		
		public virtual void setChannel(int i)
		{
			channel = i;
		}
		
		
		private ControllerRef parentRef;
		// The setter accepts any int, and xdrEncode writes it unchanged with putInt.
		private int channel;
		
		[HideFromJava]
		protected virtual void  GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			ikvm.@internal.Serialization.writeObject(this, p0);
		}
		
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		
		
		[HideFromJava]
		protected SpeedNegError(SerializationInfo p0, StreamingContext p1)
		{
			// Fills fields through readObject; no ControllerRef is created here.
			ikvm.@internal.Serialization.readObject(this, p0);
		}
	}
}
