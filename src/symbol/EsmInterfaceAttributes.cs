/*
 * Holds an interface-type tag plus Fibre and SAS attribute records, and sends them in XDR form as
 * a tagged union where the tag chooses which record follows. Tag 2 carries the Fibre attributes
 * and tag 4 the SAS attributes. Tags 0, 3 and any unlisted value carry nothing after the tag. Both
 * records are held in memory whatever the tag is, and the copy constructor copies both. Encoding
 * wraps the body in a length prefix, and decoding uses that prefix to skip whatever its branch
 * leaves unread.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class EsmInterfaceAttributes : System.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Decides which of the two attribute records is present on the wire; changing it without
		// filling the matching record sends that record's current contents.
		private IOInterfaceType ioInterfaceType;
		private FibreEsmAttributes fibreEsmAttributes;
		private SasEsmAttributes sasEsmAttributes;
		private const long serialVersionUID = 1L;
		public EsmInterfaceAttributes()
		{
			ioInterfaceType = new IOInterfaceType();
			fibreEsmAttributes = new FibreEsmAttributes();
			sasEsmAttributes = new SasEsmAttributes();
		}
		
		/// <summary>Encode this object onto a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int origin = xdros.prepareLength();
			ioInterfaceType.xdrEncode(xdros);
			// Encode and decode must keep the same case list; a tag mapped to a record on one side
			// but not the other would shift every later field.
			switch (ioInterfaceType.getValue())
			{
				
				case 2: 
					fibreEsmAttributes.xdrEncode(xdros);
					break;
				
				case 0: 
					break;
				
				case 4: 
					sasEsmAttributes.xdrEncode(xdros);
					break;
				
				case 3: 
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
			// The body length is read before the tag, so the final skip can always land on the
			// record's end.
			int end = xdris.getInt() + xdris.getPosition();
			ioInterfaceType.xdrDecode(xdris);
			switch (ioInterfaceType.getValue())
			{
				
				case 2: 
					fibreEsmAttributes.xdrDecode(xdris);
					break;
				
				case 0: 
					break;
				
				case 4: 
					sasEsmAttributes.xdrDecode(xdris);
					break;
				
				case 3: 
					break;
			}
			// With tag 3, for example, only the tag is read, and any remaining body bytes are
			// skipped here.
			xdris.skip(end - xdris.getPosition());
		}
		
		/// <summary>Construct an object that is a copy of another object.</summary>
		public EsmInterfaceAttributes(EsmInterfaceAttributes eia)
		{
			ioInterfaceType = new IOInterfaceType();
			fibreEsmAttributes = new FibreEsmAttributes();
			sasEsmAttributes = new SasEsmAttributes();
			// Copies the tag and both attribute objects from the source; the new instances created
			// just above are dropped.
			ioInterfaceType = new IOInterfaceType(eia.ioInterfaceType);
			fibreEsmAttributes = new FibreEsmAttributes(eia.fibreEsmAttributes);
			sasEsmAttributes = new SasEsmAttributes(eia.sasEsmAttributes);
		}
		
		public virtual IOInterfaceType getIoInterfaceType()
		{
			return ioInterfaceType;
		}
		
		public virtual void  setIoInterfaceType(IOInterfaceType ioit)
		{
			ioInterfaceType = ioit;
		}
		
		public virtual FibreEsmAttributes getFibreEsmAttributes()
		{
			return fibreEsmAttributes;
		}
		
		public virtual void  setFibreEsmAttributes(FibreEsmAttributes fea)
		{
			fibreEsmAttributes = fea;
		}
		
		public virtual SasEsmAttributes getSasEsmAttributes()
		{
			return sasEsmAttributes;
		}
		
		public virtual void  setSasEsmAttributes(SasEsmAttributes sea)
		{
			sasEsmAttributes = sea;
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
		protected EsmInterfaceAttributes(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
