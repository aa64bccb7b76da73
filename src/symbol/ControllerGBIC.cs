using System;
using Console = System.Console;
using TextWriter = System.IO.TextWriter;
using InputStream = System.IO.Stream;
using OutputStream = System.IO.Stream;
using Runtime = System.Runtime.Serialization;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[System.Serializable]
    [global::IKVM.Attributes.ImplementsAttribute(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class ControllerGBIC : System.Object, XDRType, SYMbolAPIConstants
	{
		private ControllerGBICType controllerGBICType;
		private ControllerRef parentController;
		private int channel;
		private byte[] reserved1;
		private byte[] reserved2;
		private const long serialVersionUID = 1L;
		
		public ControllerGBIC()
		{
			controllerGBICType = new ControllerGBICType();
			parentController = new ControllerRef();
        }
		
		public ControllerGBIC(ControllerGBIC cgbic)
		{
			// The new objects are overwritten by copies of the source's type and parent, so
			// neither ends up shared.
			controllerGBICType = new ControllerGBICType();
			parentController = new ControllerRef();
			controllerGBICType = new ControllerGBICType(cgbic.controllerGBICType);
			parentController = new ControllerRef(cgbic.parentController);
			channel = cgbic.channel;
			reserved1 = cgbic.reserved1;
			reserved2 = cgbic.reserved2;
        }
		
		/// <returns> Returns the ControllerGBICType. </returns>
		public virtual ControllerGBICType getControllerGBICType()
		{
			return this.controllerGBICType;
		}
		
		/// <param name="cgbict">Sets the ControllerGBICType. </param>
		public virtual void  setControllerGBICType(ControllerGBICType cgbict)
		{
			this.controllerGBICType = cgbict;
		}
		
		///<returns> the contents of the parentController field
		///</returns>
		public virtual ControllerRef getParentController()
		{
			return parentController;
		}
		
		///<param name="cr"> the value to set the parentController field to
		///</param>
		public virtual void  setParentController(ControllerRef cr)
		{
			parentController = cr;
		}
		
		///<returns> the contents of the channel field
		///</returns>
		public virtual int getChannel()
		{
			return channel;
		}
		
		///<param name="i"> the value to set the channel field to
		///</param>
		public virtual void  setChannel(int i)
		{
			channel = i;
		}
		
		///<returns> the contents of the reserved1 field
		///</returns>
		public virtual byte[] getReserved1()
		{
			return reserved1;
		}
		
		///<param name="barr"> the value to set the reserved1 field to
		///</param>
		public virtual void  setReserved1(byte[] barr)
		{
			reserved1 = barr;
		}
		
		///<returns> the contents of the reserved2 field
		///</returns>
		public virtual byte[] getReserved2()
		{
			return reserved2;
		}
		
		///<param name="barr"> the value to set the reserved2 field to
		///</param>
		public virtual void  setReserved2(byte[] barr)
		{
			reserved2 = barr;
        }
		
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// Field order here must match xdrDecode: type, parent, channel, reserved1, reserved2.
			int dataLength = xdros.prepareLength();
			controllerGBICType.xdrEncode(xdros);
			parentController.xdrEncode(xdros);
			xdros.putInt(channel);
			// reserved1 goes out as a fixed eight bytes with no length prefix, while reserved2
			// carries its own length.
			xdros.putFixedOpaque(reserved1, 8);
			xdros.putVariableOpaque(reserved2);
			xdros.setLength(dataLength);
        }
		
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// Fields absent from a short record keep their constructor defaults: channel stays 0
			// and the reserved arrays stay null.
			int dataLength = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < dataLength)
				controllerGBICType.xdrDecode(xdris);
			
			if (xdris.getPosition() < dataLength)
				parentController.xdrDecode(xdris);
			
			if (xdris.getPosition() < dataLength)
				channel = xdris.getInt();
			
			if (xdris.getPosition() < dataLength)
				reserved1 = xdris.getFixedOpaque(8);
			
			if (xdris.getPosition() < dataLength)
				reserved2 = xdris.getVariableOpaque();
			
			// Skipping to the end offset keeps the stream in step when the sender added fields
			// after reserved2.
			xdris.skip(dataLength - xdris.getPosition());
        }
    }
}
