/*
 * Carries a wait limit and a ChangeState snapshot through XDR, framed by a length word so readers
 * can cope with encodings holding fewer or more fields than they know. xdrEncode reserves the
 * length before writing maxWait and the nested state and fills it in afterwards. xdrDecode reads
 * each field only while still inside that length and then skips whatever is left.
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
	public class ChangeQueryDescriptor:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ChangeQueryDescriptor()
		{
			lastKnown = new ChangeState();
		}
		
		public virtual ChangeState getLastKnown()
		{
			return lastKnown;
		}
		
		public virtual void  setMaxWait(int i)
		{
			maxWait = i;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ChangeQueryDescriptor(ChangeQueryDescriptor cqd)
		{
			lastKnown = new ChangeState();
			maxWait = cqd.maxWait;
			// The ChangeState copy constructor gives this object its own state, so later changes
			// to cqd's lastKnown do not reach it.
			lastKnown = new ChangeState(cqd.lastKnown);
		}
		
		public virtual int getMaxWait()
		{
			return maxWait;
		}
		
		public virtual void  setLastKnown(ChangeState cs)
		{
			lastKnown = cs;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int sizePosition = xdros.prepareLength();
			
			xdros.putInt(maxWait);
			lastKnown.xdrEncode(xdros);
			
			// setLength must run after every field is written, so that the length covers the
			// nested ChangeState block as well as maxWait.
			xdros.setLength(sizePosition);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt runs before getPosition here, so the end offset is measured from just after
			// the length word; e.g. a length of 20 read when the position then is 8 gives an end
			// of 28.
			int sizePosition = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < sizePosition)
			{
				maxWait = xdris.getInt();
			}
			
			// A short encoding that ends right after maxWait leaves lastKnown at its existing
			// value.
			if (xdris.getPosition() < sizePosition)
			{
				lastKnown.xdrDecode(xdris);
			}
			
			// Skips trailing bytes from a longer encoding so the stream lines up with whatever
			// follows; with end 28 and position 24 it skips 4.
			xdris.skip(sizePosition - xdris.getPosition());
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
		protected ChangeQueryDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = 1L;
		
		private ChangeState lastKnown;
		private int maxWait;
	}
}
