/*
 * Holds a drive-channel port reference, a loop ID and a channel port reference, and writes them as
 * one length-prefixed XDR record. The wire order is esmPortRef, loopID, then portRef. That differs
 * from the field order, and encode and decode must both follow it. Decoding reads each field only
 * while the stream is still inside the record. A shorter record therefore leaves later fields
 * untouched, and a longer one has its extra bytes skipped.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class FibreESMAddress : System.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private DriveChannelPortRef esmPortRef;
		private ChannelPortRef portRef;
		// A plain int copied by value; on the wire it sits between the two port references.
		private int loopID;
		private const long serialVersionUID = 1L;
		public FibreESMAddress()
		{
			esmPortRef = new DriveChannelPortRef();
			portRef = new ChannelPortRef();
		}
		
		/// <summary>Encode this object onto a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int origin = xdros.prepareLength();
			esmPortRef.xdrEncode(xdros);
			// Written between the two references; the decoder reads it in the same slot.
			xdros.putInt(loopID);
			portRef.xdrEncode(xdros);
			xdros.setLength(origin);
		}
		
		/// <summary>Decode this object off of a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
				esmPortRef.xdrDecode(xdris);
			// If the record ends right after esmPortRef, loopID and portRef keep their values from
			// before the call. On a new object those are 0 and the constructor's empty
			// ChannelPortRef.
			if (xdris.getPosition() < end)
				loopID = xdris.getInt();
			if (xdris.getPosition() < end)
				portRef.xdrDecode(xdris);
			// Moves the stream to the record's end, past any fields this decoder does not read.
			xdris.skip(end - xdris.getPosition());
		}
		
		/// <summary>Construct an object that is a copy of another object.</summary>
		public FibreESMAddress(FibreESMAddress fesma)
		{
			esmPortRef = new DriveChannelPortRef();
			portRef = new ChannelPortRef();
			// Both port references are copied through their own copy constructors; loopID is copied
			// by value.
			esmPortRef = new DriveChannelPortRef(fesma.esmPortRef);
			loopID = fesma.loopID;
			portRef = new ChannelPortRef(fesma.portRef);
		}
		
		public virtual DriveChannelPortRef getEsmPortRef()
		{
			return esmPortRef;
		}
		
		public virtual void  setEsmPortRef(DriveChannelPortRef dcpr)
		{
			esmPortRef = dcpr;
		}
		
		public virtual int getLoopID()
		{
			return loopID;
		}
		
		public virtual void  setLoopID(int i)
		{
			loopID = i;
		}
		
		public virtual ChannelPortRef getPortRef()
		{
			return portRef;
		}
		
		public virtual void  setPortRef(ChannelPortRef cpr)
		{
			portRef = cpr;
		}
		
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void  System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected FibreESMAddress(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
