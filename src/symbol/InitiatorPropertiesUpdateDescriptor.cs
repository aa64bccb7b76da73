/*
 * Holds an initiator reference together with its changeable properties, and converts both to and
 * from an XDR stream. xdrEncode writes the reference and then the settings inside a
 * length-prefixed block. xdrDecode reads that length first and uses it as a bound, so fields
 * missing from a shorter block keep their current values, and any trailing bytes are skipped. Both
 * constructors allocate both nested objects, so the codecs can be called at once unless a setter
 * has stored null.
 */
namespace devmgr.versioned.symbol{
	
	using System;
	using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
	using RPCError = devmgr.versioned.jrpc.RPCError;
	using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
	
	[Serializable()]
	public class InitiatorPropertiesUpdateDescriptor:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants
	{
		// Fields
		private ScsiNodeRef initiatorRef;
		private InitiatorChangeableProperties settings;
		private const long serialVersionUID = 1L;
		
		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InitiatorPropertiesUpdateDescriptor()
		{
			this.initiatorRef = new ScsiNodeRef();
			this.settings = new InitiatorChangeableProperties();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InitiatorPropertiesUpdateDescriptor(InitiatorPropertiesUpdateDescriptor ipud)
		{
			this.initiatorRef = new ScsiNodeRef();
			this.settings = new InitiatorChangeableProperties();
			// The fresh objects built just above are replaced by copies of the source's
			// initiatorRef and settings.
			this.initiatorRef = new ScsiNodeRef(ipud.initiatorRef);
			this.settings = new InitiatorChangeableProperties(ipud.settings);
		}
		public virtual ScsiNodeRef getInitiatorRef()
		{
			return this.initiatorRef;
		}
		public virtual void  setInitiatorRef(ScsiNodeRef snr)
		{
			this.initiatorRef = snr;
		}
		public virtual InitiatorChangeableProperties getSettings()
		{
			return this.settings;
		}
		public virtual void  setSettings(InitiatorChangeableProperties icp)
		{
			this.settings = icp;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			
			// prepareLength marks a slot, and setLength receives that slot's position after the
			// body is written; xdrDecode treats the int found there as the size of the body.
			int sizePos = xdros.prepareLength();
			this.initiatorRef.xdrEncode(xdros);
			this.settings.xdrEncode(xdros);
			xdros.setLength(sizePos);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			
			// The length counts only the bytes after the prefix, so adding the position reached
			// after reading it gives the block's end. For example, a prefix at 100 holding 40
			// leaves the position at 104 and gives an end of 144.
			int end = xdris.getInt() + xdris.getPosition();
			
			if (xdris.getPosition() < end)
			{
				this.initiatorRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.settings.xdrDecode(xdris);
			}
			// Discards any bytes left in the block after the known fields, so the next read starts
			// exactly at end.
			xdris.skip(end - xdris.getPosition());
		}
	}
}
