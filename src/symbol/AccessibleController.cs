/*
 * Holds one controller's tray, slot, storage-array identifier, its own controller reference and a
 * list of all controller references, and converts them to and from XDR. xdrEncode and xdrDecode
 * walk the fields in the same fixed order with no length prefix, so the two must change together.
 * The array is written as a count followed by each element's own encoding. .NET serialization is
 * handed to the IKVM runtime through GetObjectData and the protected serialization constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Internal;
using ikvm.runtime;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable()]
	public class AccessibleController:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public virtual ControllerRef getThisController()
		{
			return thisController;
		}
		
		public virtual SAIdentifier getSaId()
		{
			return saId;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AccessibleController()
		{
			// Both nested objects start non-null because xdrDecode decodes into them in place
			// rather than replacing them.
			saId = new SAIdentifier();
			thisController = new ControllerRef();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AccessibleController(AccessibleController ac)
		{
			saId = new SAIdentifier();
			thisController = new ControllerRef();
			trayId = ac.trayId;
			slot = ac.slot;
			// saId and thisController get fresh copies, but allControllers below is the same array
			// instance as in ac, so replacing an element through either object is seen by both.
			saId = new SAIdentifier(ac.saId);
			thisController = new ControllerRef(ac.thisController);
			allControllers = ac.allControllers;
		}
		
		public virtual int getTrayId()
		{
			return trayId;
		}
		
		public virtual void  setTrayId(int i)
		{
			trayId = i;
		}
		
		public virtual int getSlot()
		{
			return slot;
		}
		
		public virtual void  setSlot(int i)
		{
			slot = i;
		}
		
		public virtual void  setSaId(SAIdentifier sai)
		{
			saId = sai;
		}
		
		public virtual void setThisController(ControllerRef cr)
		{
			thisController = cr;
		}
		
		public virtual ControllerRef[] getAllControllers()
		{
			return allControllers;
		}
		
		public virtual void setAllControllers(ControllerRef[] crarr)
		{
			allControllers = crarr;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(trayId);
			xdros.putInt(slot);
			saId.xdrEncode(xdros);
			thisController.xdrEncode(xdros);
			
			// A null list is written as a count of zero, so after decoding it comes back as an
			// empty array rather than null.
			int size = allControllers != null?allControllers.Length:0;
			
			xdros.putInt(size);
			
			for (int i = 0; i < size; i++)
			{				
				allControllers[i].xdrEncode(xdros);
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			trayId = xdris.getInt();
			slot = xdris.getInt();
			saId.xdrDecode(xdris);
			thisController.xdrDecode(xdris);
			
			// The count is read before the elements, e.g. a count of 3 reads three ControllerRef
			// encodings in a row; a count of zero or less skips the loop and leaves an empty
			// array.
			int size = xdris.getInt();
			System.Collections.Generic.List<ControllerRef> decoded = new System.Collections.Generic.List<ControllerRef>();
			
			for (int i = 0; i < size; i++)
			{
				ControllerRef controllerRef = new ControllerRef();
				controllerRef.xdrDecode(xdris);
				decoded.Add(controllerRef);
			}
			allControllers = decoded.ToArray();
		}
		
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// Explicit interface implementation forwards to the protected virtual method so subclasses
		// can override how they are serialized.
		void  System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		[HideFromJava]
		protected AccessibleController(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = 1L;
		
		private SAIdentifier saId;
		private ControllerRef thisController;
		private int trayId = 0;
		private int slot = 0;
		private ControllerRef[] allControllers;
	}
}
