/*
 * Holds two 64-bit counters, a configuration generation and a sequence number, and moves them
 * through XDR inside a length-framed block. Encoding writes both longs between prepareLength and
 * setLength. Decoding reads each long only while the position is still inside the declared length
 * and then skips to its end, so peers that send different field counts stay aligned.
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
	public class ChangeState:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public virtual void  setConfigGeneration(long l)
		{
			configGeneration = l;
		}
		
		public virtual void  setLastCriticalMelSeqNumber(long l)
		{
			lastCriticalMelSeqNumber = l;
		}
		
		public virtual long getConfigGeneration()
		{
			return configGeneration;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ChangeState()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int sizePosition = xdros.prepareLength();
			
			// The order here must match xdrDecode, which reads configGeneration first and
			// lastCriticalMelSeqNumber second.
			xdros.putLong(configGeneration);
			xdros.putLong(lastCriticalMelSeqNumber);
			xdros.setLength(sizePosition);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int sizePosition = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < sizePosition)
			{
				configGeneration = xdris.getLong();
			}
			
			// With a declared length of 8 only configGeneration is read and
			// lastCriticalMelSeqNumber keeps its previous value; with 16 both are read.
			if (xdris.getPosition() < sizePosition)
			{
				lastCriticalMelSeqNumber = xdris.getLong();
			}
			
			// With a declared length of 24, the eight bytes after the two known longs are skipped
			// here.
			xdris.skip(sizePosition - xdris.getPosition());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ChangeState(ChangeState cs)
		{
			// Both fields are plain longs, so the copy shares nothing with cs.
			configGeneration = cs.configGeneration;
			lastCriticalMelSeqNumber = cs.lastCriticalMelSeqNumber;
		}
		
		public virtual long getLastCriticalMelSeqNumber()
		{
			return lastCriticalMelSeqNumber;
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
		protected ChangeState(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = 1L;
		
		private long configGeneration;
		private long lastCriticalMelSeqNumber;
	}
}
