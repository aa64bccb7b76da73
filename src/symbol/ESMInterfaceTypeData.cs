/*
 * Holds an interface-type tag and a port list, and reads and writes them in XDR form as a tagged
 * union. The tag is written first, and its value picks what follows it. A value of 2 adds the port
 * list, while 1 or any other value adds nothing after the tag. Encoding reserves a length word and
 * fills it in after the body is written. Decoding reads that length to find where the record ends,
 * then skips anything the chosen branch left unread. The .NET serialization members hand the
 * object to IKVM's Java-style serializer.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable]
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[SourceFile(null)]
	public class ESMInterfaceTypeData : System.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Union tag; the result of its getValue decides whether portList goes on the wire at all.
		private IOInterfaceType ioInterfaceType;
		// Encoded or decoded only when the tag value is 2; under any other tag it stays in memory
		// but is not sent.
		private PortList portList;
		private const long serialVersionUID = 1L;
		public ESMInterfaceTypeData()
		{
			ioInterfaceType = new IOInterfaceType();
			portList = new PortList();
		}
		/// <summary>Construct an object that is a copy of another object.</summary>
		public ESMInterfaceTypeData(ESMInterfaceTypeData esmitd)
		{
			ioInterfaceType = new IOInterfaceType();
			portList = new PortList();
			// The copy gets its own copies of the source's IOInterfaceType and PortList; the
			// objects built just above are discarded.
			ioInterfaceType = new IOInterfaceType(esmitd.ioInterfaceType);
			portList = new PortList(esmitd.portList);
		}
		public virtual IOInterfaceType getIoInterfaceType()
		{
			return ioInterfaceType;
		}
		
		public virtual void  setIoInterfaceType(IOInterfaceType ioit)
		{
			ioInterfaceType = ioit;
		}
		
		public virtual PortList getPortList()
		{
			return portList;
		}
		
		public virtual void  setPortList(PortList pl)
		{
			portList = pl;
		}
		
		/// <summary>Encode this object onto a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int origin = xdros.prepareLength();
			ioInterfaceType.xdrEncode(xdros);
			switch (ioInterfaceType.getValue())
			{
				
				case 1: 
					break;
				
				case 2: 
					portList.xdrEncode(xdros);
					break;
				
			}
			xdros.setLength(origin);
		}
		
		/// <summary>Decode this object off of a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// The leading int is the body's byte count, so end marks where this record stops in
			// the stream.
			int end = xdris.getInt() + xdris.getPosition();
			ioInterfaceType.xdrDecode(xdris);
			switch (ioInterfaceType.getValue())
			{
				
				case 1: 
					break;
				
				case 2: 
					portList.xdrDecode(xdris);
					break;
				
			}
			// Moves past any body bytes the chosen branch did not read, so the stream lands on the
			// next record even when that branch reads nothing.
			xdris.skip(end - xdris.getPosition());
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
		protected ESMInterfaceTypeData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
