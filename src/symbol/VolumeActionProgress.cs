/*
 * Reports progress of a volume operation as two ints, a percent complete and a time to completion,
 * in one length-framed body. Neither value is range-checked or given a unit here. They are encoded
 * and decoded with percentComplete first, then timeToCompletion. The decoder accepts bodies
 * shorter or longer than those 8 bytes.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.io;
using java.net;
using java.util;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[System.Serializable]
	[SourceFile((string) null)]
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class VolumeActionProgress : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private int percentComplete;
		private int timeToCompletion;
		private const long serialVersionUID = 1L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeActionProgress()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeActionProgress(VolumeActionProgress vap)
		{
			percentComplete = vap.percentComplete;
			timeToCompletion = vap.timeToCompletion;
		}
		
		public virtual int getPercentComplete()
		{
			return percentComplete;
		}
		
		public virtual void setPercentComplete(int i)
		{
			percentComplete = i;
		}
		
		public virtual int getTimeToCompletion()
		{
			return timeToCompletion;
		}
		
		public virtual void setTimeToCompletion(int i)
		{
			timeToCompletion = i;
		}
		
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The framed body is always 8 bytes: two 4-byte ints after the length.
			int position = xdros.prepareLength();
			xdros.putInt(percentComplete);
			xdros.putInt(timeToCompletion);
			xdros.setLength(position);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Example: a declared length of 4 reads only percentComplete and leaves
			// timeToCompletion unchanged. A length of 12 reads both, and the final skip passes the
			// 4 extra bytes.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				percentComplete = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				timeToCompletion = xdris.getInt();
			}
			xdris.skip(num - xdris.getPosition());
		}
		
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected VolumeActionProgress(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
