/*
 * Holds a controller SFP location, made of a channel type and three integers (channel, SFP port
 * and controller slot), and converts it to and from the XDR stream form. xdrEncode writes the
 * fields between a prepareLength/setLength pair. xdrDecode reads a leading int as the byte span of
 * the record, fills the fields in the same order while the position is still inside that span, and
 * then skips whatever is left. The ISerializable hooks hand the whole object to the IKVM
 * serialization helper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFileAttribute("ControllerSfpLocation.java")]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class ControllerSfpLocation : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		// Both public constructors start this as a new ChannelType, but setChannelType stores the
		// given reference as it is, so the object is then shared with the caller.
		private global::devmgr.versioned.symbol.ChannelType channelType;
		
		private int channel;
		
		private int sfpPort;
		
		private int controllerSlot;
		
		private const long serialVersionUID = 1L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public ControllerSfpLocation()
		{
			channelType = new global::devmgr.versioned.symbol.ChannelType();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The position returned here goes back to setLength after all four fields are written,
			// so the record is bracketed by a length that xdrDecode reads first; the write order
			// must match the read order there.
			int pos = xdros.prepareLength();
			channelType.xdrEncode(xdros);
			xdros.putInt(channel);
			xdros.putInt(sfpPort);
			xdros.putInt(controllerSlot);
			xdros.setLength(pos);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt runs first and moves past the length word, so end is measured from just after
			// it: a length of 16 read at position 100 gives end = 104 + 16 = 120.
			int end = (xdris.getInt() + xdris.getPosition());
			// Each field is read only while the position is before end, so a shorter record leaves
			// the later fields at their prior values, which is 0 for the ints.
			if (xdris.getPosition() < end)
			{
				channelType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				channel = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				sfpPort = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				controllerSlot = xdris.getInt();
			}
			// Skips any trailing bytes that a longer record carries beyond the four known fields,
			// so the stream is left at end for the next reader.
			xdris.skip(end - xdris.getPosition());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public ControllerSfpLocation(global::devmgr.versioned.symbol.ControllerSfpLocation csl)
		{
			channelType = new global::devmgr.versioned.symbol.ChannelType();
			// This assigns a copy of the other instance's channelType object. Each instance then
			// refers to its own ChannelType.
			channelType = new global::devmgr.versioned.symbol.ChannelType(csl.channelType);
			channel = csl.channel;
			sfpPort = csl.sfpPort;
			controllerSlot = csl.controllerSlot;
		}
		
		public virtual global::devmgr.versioned.symbol.ChannelType getChannelType()
		{
			return channelType;
		}
		
		public virtual void setChannelType(global::devmgr.versioned.symbol.ChannelType ct)
		{
			channelType = ct;
		}
		
		public virtual global::System.Int32 getChannel()
		{
			return channel;
		}
		
		public virtual void setChannel(int i)
		{
			channel = i;
		}
		
		public virtual global::System.Int32 getSfpPort()
		{
			return sfpPort;
		}
		
		public virtual void setSfpPort(int i)
		{
			sfpPort = i;
		}
		
		public virtual global::System.Int32 getControllerSlot()
		{
			return controllerSlot;
		}
		
		public virtual void setControllerSlot(int i)
		{
			controllerSlot = i;
		}
		
		// The explicit ISerializable member below forwards here, so a subclass can override this
		// hook.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected ControllerSfpLocation(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
