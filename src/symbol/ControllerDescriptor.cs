/*
 * Pairs a controller reference with a storage-array identifier and moves the pair through XDR by
 * delegating to each part's own encoding. There is no length word or count, so encode and decode
 * depend purely on the shared order: controllerRef first, then saId. The copy constructor gives
 * each copy separate instances of both parts, and .NET serialization is delegated to the IKVM
 * runtime.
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
	public class ControllerDescriptor:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ControllerDescriptor()
		{
			// Non-null defaults let xdrDecode fill both parts in place on a freshly made object.
			controllerRef = new ControllerRef();
			saId = new SAIdentifier();
		}
		
		public virtual void  setSaId(SAIdentifier sai)
		{
			saId = sai;
		}
		
		public virtual void  setControllerRef(ControllerRef cr)
		{
			controllerRef = cr;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ControllerDescriptor(ControllerDescriptor cd)
		{
			controllerRef = new ControllerRef();
			saId = new SAIdentifier();
			// Replaces the placeholders made just above with copies of cd's parts, so the two
			// descriptors do not share nested objects.
			controllerRef = new ControllerRef(cd.controllerRef);
			saId = new SAIdentifier(cd.saId);
		}
		
		public virtual ControllerRef getControllerRef()
		{
			return controllerRef;
		}
		
		public virtual SAIdentifier getSaId()
		{
			return saId;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Must stay in the same order as xdrDecode, since nothing in the stream marks where
			// controllerRef ends and saId begins.
			controllerRef.xdrEncode(xdros);
			saId.xdrEncode(xdros);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			controllerRef.xdrDecode(xdris);
			saId.xdrDecode(xdris);
		}
		
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void  System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		[HideFromJava]
		protected ControllerDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = 1L;
		
		private ControllerRef controllerRef;
		private SAIdentifier saId;
	}
}
