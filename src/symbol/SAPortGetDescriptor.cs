/*
 * Names one port by a controller reference and a port id, carried as a length-prefixed XDR body.
 * xdrEncode writes the controller reference and then the id. xdrDecode reads them in the same
 * order, each only while inside the recorded length, and then skips to the body's end. The default
 * constructor creates the controller reference, so a new descriptor can be encoded without setup.
 */
using System;
namespace devmgr.versioned.symbol
{
	[IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[IKVM.Attributes.SourceFile(null)]
	[System.Serializable]
	public class SAPortGetDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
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
		// The body is controllerRef followed by portId, framed by prepareLength and setLength. A
		// null passed to setControllerRef makes this throw when controllerRef.xdrEncode is called.
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int len = xdros.prepareLength();
			controllerRef.xdrEncode(xdros);
			xdros.putInt(portId);
			xdros.setLength(len);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAPortGetDescriptor()
		{
			controllerRef = new devmgr.versioned.symbol.ControllerRef();
		}
		// For example, a prefix of 8 read leaving the position at 4 gives len 12. If controllerRef
		// consumes all 8 bytes, the position reaches 12 and portId is not read, so it keeps its
		// current value, and skip(0) does nothing.
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int len = xdris.getInt() + xdris.getPosition();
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
		// Copies portId and copies sapgd's controllerRef through its copy constructor, replacing
		// the one just built.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAPortGetDescriptor(devmgr.versioned.symbol.SAPortGetDescriptor sapgd)
		{
			controllerRef = new devmgr.versioned.symbol.ControllerRef();
			controllerRef = new devmgr.versioned.symbol.ControllerRef(sapgd.controllerRef);
			portId = sapgd.portId;
		}
		public static implicit operator java.io.Serializable(SAPortGetDescriptor _dummy)
		{
			return java.io.Serializable.Cast(_dummy);
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		[IKVM.Attributes.HideFromJava]
		protected SAPortGetDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = (long)1L;
		private devmgr.versioned.symbol.ControllerRef controllerRef;
		private int portId;
	}
}
