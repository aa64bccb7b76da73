/*
 * Describes an update for a controller interface: a controller reference, an int ID and an 8-byte
 * port name, serialized in that order as a length-prefixed XDR block. xdrDecode uses the prefix to
 * bound its reads, so missing trailing fields keep their prior values, and it skips anything left
 * over. portName is null after the default constructor and is never duplicated, only passed by
 * reference.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
	using RPCError = devmgr.versioned.jrpc.RPCError;
	using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
	[Serializable()]
	public class InterfaceUpdateDescriptor:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants
	{
		// Fields
		private ControllerRef controllerRef;
		private int preferredID;
		/// <summary>
		/// Written as fixed opaque data of length 8, so the wire form carries no length of its own.
		/// Nothing here checks the array's actual length.
		/// </summary>
		private byte[] portName;
		private const long serialVersionUID = 1L;
		
		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InterfaceUpdateDescriptor()
		{
			this.controllerRef = new ControllerRef();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InterfaceUpdateDescriptor(InterfaceUpdateDescriptor iud)
		{
			this.controllerRef = new ControllerRef();
			// controllerRef is copied; the portName array is shared with the source.
			this.controllerRef = new ControllerRef(iud.controllerRef);
			this.preferredID = iud.preferredID;
			this.portName = iud.portName;
		}
		public virtual ControllerRef getControllerRef()
		{
			return this.controllerRef;
		}
		public virtual void  setControllerRef(ControllerRef cr)
		{
			this.controllerRef = cr;
		}
		public virtual int getPreferredID()
		{
			return this.preferredID;
		}
		public virtual void  setPreferredID(int i)
		{
			this.preferredID = i;
		}
		/// <summary>
		/// Returns the stored array itself, so a caller's changes to its bytes are seen by this
		/// object and by any copy made from it.
		/// </summary>
		public virtual byte[] getPortName()
		{
			return this.portName;
		}
		public virtual void  setPortName(byte[] barr)
		{
			this.portName = barr;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			
			int sizePos = xdros.prepareLength();
			this.controllerRef.xdrEncode(xdros);
			xdros.putInt(this.preferredID);
			xdros.putFixedOpaque(this.portName, 8);
			xdros.setLength(sizePos);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			
			int end = xdris.getInt() + xdris.getPosition();
			
			if (xdris.getPosition() < end)
			{
				this.controllerRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.preferredID = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				// Reads exactly 8 bytes, the same size the encoder writes.
				this.portName = xdris.getFixedOpaque(8);
			}
			xdris.skip(end - xdris.getPosition());
		}
	}
}
