/*
 * Holds one drive-channel port record, made of a port reference, a channel number, a port type and
 * a parent, and converts it to and from the XDR form used by the jrpc layer. xdrEncode writes the
 * four fields inside a length frame, and xdrDecode reads them back in the same order, stopping at
 * the frame end, so both methods must list the fields identically. The nested objects belong to
 * this instance: the constructors create them and decoding fills them in place rather than
 * replacing them. The remaining members hand the object to Java and .NET serialization through the
 * IKVM runtime.
 */
using @__ = devmgr.versioned.symbol.SYMbolAPIConstants.__Fields;
using @_ = devmgr.versioned.symbol.SYMbolAPIConstants;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class DriveChannelPort : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Creates the three nested objects up front because xdrDecode decodes into them and never
		// allocates them itself; channel starts at 0.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveChannelPort()
		{
			global::devmgr.versioned.symbol.DriveChannelPort _this = this;
			this.portRef = new global::devmgr.versioned.symbol.DriveChannelPortRef();
			this.portType = new global::devmgr.versioned.symbol.DriveChannelPortType();
			this.parentType = new global::devmgr.versioned.symbol.DriveChannelParent();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveChannelPort(global::devmgr.versioned.symbol.DriveChannelPort dcp)
		{
			global::devmgr.versioned.symbol.DriveChannelPort _this = this;
			this.portRef = new global::devmgr.versioned.symbol.DriveChannelPortRef();
			this.portType = new global::devmgr.versioned.symbol.DriveChannelPortType();
			this.parentType = new global::devmgr.versioned.symbol.DriveChannelParent();
			// The copy gets its own nested objects, made from the source's by their copy
			// constructors rather than shared.
			this.portRef = new global::devmgr.versioned.symbol.DriveChannelPortRef(dcp.portRef);
			this.channel = dcp.channel;
			this.portType = new global::devmgr.versioned.symbol.DriveChannelPortType(dcp.portType);
			this.parentType = new global::devmgr.versioned.symbol.DriveChannelParent(dcp.parentType);
		}
		
		public virtual global::devmgr.versioned.symbol.DriveChannelPortRef getPortRef()
		{
			return portRef;
		}
		
		// Stores the caller's object as given, so this record and the caller then share it, and
		// later decoding writes into it.
		public virtual void setPortRef(global::devmgr.versioned.symbol.DriveChannelPortRef dcpr)
		{
			portRef = dcpr;
		}
		
		public virtual int getChannel()
		{
			return channel;
		}
		
		public virtual void setChannel(int i)
		{
			channel = i;
		}
		
		public virtual global::devmgr.versioned.symbol.DriveChannelPortType getPortType()
		{
			return portType;
		}
		
		public virtual void setPortType(global::devmgr.versioned.symbol.DriveChannelPortType dcpt)
		{
			portType = dcpt;
		}
		
		public virtual global::devmgr.versioned.symbol.DriveChannelParent getParentType()
		{
			return parentType;
		}
		
		public virtual void setParentType(global::devmgr.versioned.symbol.DriveChannelParent dcp)
		{
			parentType = dcp;
		}
		
		// The marker from prepareLength goes back to setLength once every field is written, so the
		// frame covers all four fields; xdrDecode uses that frame's length to find where the
		// record ends.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int i = xdros.prepareLength();
			// This order (portRef, channel, portType, parentType) is the wire order and must match
			// xdrDecode exactly.
			portRef.xdrEncode(xdros);
			xdros.putInt(channel);
			portType.xdrEncode(xdros);
			parentType.xdrEncode(xdros);
			xdros.setLength(i);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt runs before getPosition, so the end is the length word plus the position just
			// after it. Example: a length of 16 read at position 40 leaves the stream at 44, so
			// the end is 60.
			int i = xdris.getInt() + xdris.getPosition();
			// Each field is read only while the position is still before the end, so a shorter
			// record leaves the later fields at their current values; the check happens before a
			// field starts, not while it is being read.
			if (xdris.getPosition() < i)
			{
				portRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i)
			{
				channel = xdris.getInt();
			}
			if (xdris.getPosition() < i)
			{
				portType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i)
			{
				parentType.xdrDecode(xdris);
			}
			// Skips whatever remains of the frame, such as fields this class does not read, so the
			// caller's next read starts right after this record; a record holding exactly these
			// fields gives a skip of zero.
			xdris.skip(i - xdris.getPosition());
		}
		
		// Wraps the object so it can be passed where a java.io.Serializable is expected.
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.DriveChannelPort A_0)
		{
			return new global::java.io.Serializable(A_0);
		}
		// The IKVM helper writes this object's fields into the .NET SerializationInfo; the
		// explicit interface method below forwards here, so a subclass can override this one.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object) this, info);
		}
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo A_1, global::System.Runtime.Serialization.StreamingContext A_2)
		{
			this.GetObjectData(A_1, A_2);
		}
		// Used by .NET deserialization: no nested objects are allocated here, so their values come
		// from info through the IKVM helper.
		[global::IKVM.Attributes.HideFromJava]
		protected DriveChannelPort(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
		
		private global::devmgr.versioned.symbol.DriveChannelPortRef portRef;
		
		private global::devmgr.versioned.symbol.DriveChannelPortType portType;
		
		private global::devmgr.versioned.symbol.DriveChannelParent parentType;
		
		private int channel;
		
		// Java serialization version for this class; under Java rules a mismatch makes stored
		// forms unreadable.
		private const long serialVersionUID = (long) 1;
	}
}
