/*
 * Holds one port record (its own reference, its group reference, its controller reference and an
 * integer port id) and moves it to and from XDR. xdrEncode writes the four fields in a fixed order
 * inside a length-prefixed body. xdrDecode reads them back in the same order, stops at the
 * recorded end and skips whatever is left. The default constructor creates the three nested
 * references, so a fresh object can be encoded at once. The copy constructor takes the source's
 * field values directly.
 */
using System;
namespace devmgr.versioned.symbol
{
	[IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[IKVM.Attributes.SourceFile(null)]
	[System.Serializable]
	public class SAPort : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public virtual devmgr.versioned.symbol.SAPortRef getSaPortRef()
		{
			return saPortRef;
		}
		public virtual void setSaPortRef(devmgr.versioned.symbol.SAPortRef sapr)
		{
			saPortRef = sapr;
		}
		public virtual devmgr.versioned.symbol.SAPortGroupRef getSaPortGroupRef()
		{
			return saPortGroupRef;
		}
		public virtual void setSaPortGroupRef(devmgr.versioned.symbol.SAPortGroupRef sapgr)
		{
			saPortGroupRef = sapgr;
		}
		public virtual devmgr.versioned.symbol.ControllerRef getControllerRef()
		{
			return controllerRef;
		}
		public virtual void setControllerRef(devmgr.versioned.symbol.ControllerRef cr)
		{
			controllerRef = cr;
		}
		public virtual int getPortId()
		{
			return portId;
		}
		public virtual void setPortId(int i)
		{
			portId = i;
		}
		// The value from prepareLength goes back to setLength once the body is written, so the
		// prefix spans exactly these four fields. The field order here must match xdrDecode. Each
		// nested field is written through its own xdrEncode, so a null stored through a setter
		// makes this call throw.
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int len = xdros.prepareLength();
			saPortRef.xdrEncode(xdros);
			saPortGroupRef.xdrEncode(xdros);
			controllerRef.xdrEncode(xdros);
			xdros.putInt(portId);
			xdros.setLength(len);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAPort()
		{
			saPortRef = new devmgr.versioned.symbol.SAPortRef();
			saPortGroupRef = new devmgr.versioned.symbol.SAPortGroupRef();
			controllerRef = new devmgr.versioned.symbol.ControllerRef();
		}
		// len is the absolute end of the body: the prefix plus the position just after reading it.
		// For example, a prefix of 24 read leaving the position at 8 gives len 32. Each field is
		// read only while the position is still before len, so a shorter body leaves later fields
		// at their current values. The final skip moves past any bytes that follow portId.
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int len = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < len)
			{
				saPortRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				saPortGroupRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				controllerRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				portId = xdris.getInt();
			}
			xdris.skip(len - xdris.getPosition());
		}
		// The fresh nested references are replaced by copies of sap's, made through their own
		// copy constructors. sap must not be null.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAPort(devmgr.versioned.symbol.SAPort sap)
		{
			saPortRef = new devmgr.versioned.symbol.SAPortRef();
			saPortGroupRef = new devmgr.versioned.symbol.SAPortGroupRef();
			controllerRef = new devmgr.versioned.symbol.ControllerRef();
			saPortRef = new devmgr.versioned.symbol.SAPortRef(sap.saPortRef);
			saPortGroupRef = new devmgr.versioned.symbol.SAPortGroupRef(sap.saPortGroupRef);
			controllerRef = new devmgr.versioned.symbol.ControllerRef(sap.controllerRef);
			portId = sap.portId;
		}
		public static implicit operator java.io.Serializable(SAPort _dummy)
		{
			return java.io.Serializable.Cast(_dummy);
		}
		// Delegates to IKVM's serialization writer. The explicit ISerializable implementation
		// below routes to this virtual method, so a subclass override also applies there.
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		// Serialization constructor that fills the fields through IKVM's serialization reader
		// instead of the normal constructors.
		[IKVM.Attributes.HideFromJava]
		protected SAPort(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = (long)1L;
		private devmgr.versioned.symbol.SAPortRef saPortRef;
		private devmgr.versioned.symbol.SAPortGroupRef saPortGroupRef;
		private devmgr.versioned.symbol.ControllerRef controllerRef;
		private int portId;
	}
}
