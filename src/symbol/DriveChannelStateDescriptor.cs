/*
 * Pairs a channel number with a channel state object and carries the pair over XDR inside a length
 * frame. xdrEncode writes the channel, then the state; xdrDecode reads them in that order but
 * stops at the frame end, so a record holding fewer fields still decodes. The constructors create
 * the state object and decoding fills it in place, while the serialization members pass the object
 * to the IKVM runtime.
 */
using System;
using devmgr.versioned.jrpc;
using @__ = devmgr.versioned.symbol.SYMbolAPIConstants.__Fields;
using @_ = devmgr.versioned.symbol.SYMbolAPIConstants;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class DriveChannelStateDescriptor : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Allocates the state object because xdrDecode calls into it rather than creating one;
		// channel starts at 0.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveChannelStateDescriptor()
		{
			global::devmgr.versioned.symbol.DriveChannelStateDescriptor _this = this;
			this.state = new global::devmgr.versioned.symbol.DriveChannelState();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveChannelStateDescriptor(global::devmgr.versioned.symbol.DriveChannelStateDescriptor dcsd)
		{
			global::devmgr.versioned.symbol.DriveChannelStateDescriptor _this = this;
			this.state = new global::devmgr.versioned.symbol.DriveChannelState();
			this.channel = dcsd.channel;
			// The copy clones the source's state object instead of sharing it.
			this.state = new global::devmgr.versioned.symbol.DriveChannelState(dcsd.state);
		}
		
		public virtual int getChannel()
		{
			return channel;
		}
		
		public virtual void setChannel(int i)
		{
			channel = i;
		}
		
		public virtual global::devmgr.versioned.symbol.DriveChannelState getState()
		{
			return state;
		}
		
		// Stores the caller's state object by reference, so both then see the same object,
		// including what a later xdrDecode writes into it.
		public virtual void setState(global::devmgr.versioned.symbol.DriveChannelState dcs)
		{
			state = dcs;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The prepareLength marker goes back to setLength after both fields, so the frame
			// length counts the channel and the state together.
			int i = xdros.prepareLength();
			// The channel must come before the state here, because xdrDecode reads it first.
			xdros.putInt(channel);
			state.xdrEncode(xdros);
			xdros.setLength(i);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Example: a length word of 4 read at position 100 leaves the stream at 104, so the
			// end is 108. The channel is then read, the position reaches 108, and the state is not
			// decoded and keeps its previous contents.
			int i = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < i)
			{
				channel = xdris.getInt();
			}
			if (xdris.getPosition() < i)
			{
				// Only the start of the state is checked against the end; how far it reads is up
				// to DriveChannelState's own decoder.
				state.xdrDecode(xdris);
			}
			// Consumes the bytes left in the frame, such as fields placed after the state, so the
			// caller's next read lines up with the following record.
			xdris.skip(i - xdris.getPosition());
		}
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.DriveChannelStateDescriptor A_0)
		{
			return new global::java.io.Serializable(A_0);
		}
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object) this, info);
		}
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo A_1, global::System.Runtime.Serialization.StreamingContext A_2)
		{
			this.GetObjectData(A_1, A_2);
		}
		// .NET deserialization path: the IKVM helper restores channel and state from info, and
		// this constructor allocates nothing itself.
		[global::IKVM.Attributes.HideFromJava]
		protected DriveChannelStateDescriptor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
		
		private global::devmgr.versioned.symbol.DriveChannelState state;
		
		private int channel;
		
		// Java serialization version for this class.
		private const long serialVersionUID = (long) 1;
	}
}
