/*
 * Carries the result of a discovery: whether an agent answered, the agent's identifier bytes, and
 * the controllers found, each an AccessibleController. xdrEncode writes a boolean, a
 * variable-length opaque, a count and then each controller's own encoding. xdrDecode reads them
 * back in that order, building a fresh AccessibleController for every entry. The copy constructor
 * shares the agentId and controllers arrays with its source rather than copying them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using IKVM.Attributes;
using IKVM.Internal;
using ikvm.runtime;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable()]
	public class DiscoveryResponse:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public virtual AccessibleController[] getControllers()
		{
			return controllers;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DiscoveryResponse()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DiscoveryResponse(DiscoveryResponse dr)
		{
			responseFromAgent = dr.responseFromAgent;
			agentId = dr.agentId;
			controllers = dr.controllers;
		}
		
		public virtual bool getResponseFromAgent()
		{
			return responseFromAgent;
		}
		
		public virtual void  setResponseFromAgent(bool b)
		{
			responseFromAgent = b;
		}
		
		public virtual byte[] getAgentId()
		{
			return agentId;
		}
		
		public virtual void  setAgentId(byte[] barr)
		{
			agentId = barr;
		}
		
		public virtual void setControllers(AccessibleController[] acarr)
		{
			controllers = acarr;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putBoolean(responseFromAgent);
			xdros.putVariableOpaque(agentId);
			
			// A null controllers array is sent as a count of zero, so the receiving side gets an
			// empty array.
			int size = controllers != null?controllers.Length:0;
			
			xdros.putInt(size);
			
			for (int i = 0; i < size; i++)
			{
				controllers[i].xdrEncode(xdros);
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			responseFromAgent = xdris.getBoolean();
			// The identifier is read as a variable-length opaque, matching putVariableOpaque in
			// xdrEncode.
			agentId = xdris.getVariableOpaque();
			int size = xdris.getInt();
			
			List<AccessibleController> decoded = new List<AccessibleController>();
			for (int i = 0; i < size; i++)
			{
				// Each entry needs a new instance because AccessibleController.xdrDecode fills its
				// nested objects in place; e.g. a count of 2 yields two separate objects, each
				// having consumed one full AccessibleController encoding.
				AccessibleController ac = new AccessibleController();
				ac.xdrDecode(xdris);
				decoded.Add(ac);
			}
			controllers = decoded.ToArray();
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
		protected DiscoveryResponse(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = 1L;
		
		// Stays false on a new object until it is set or decoded.
		private bool responseFromAgent = false;
		private byte[] agentId;
		private AccessibleController[] controllers;
	}
}
