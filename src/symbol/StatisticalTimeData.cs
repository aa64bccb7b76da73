/*
 * Stores a start time and a current time as two longs and encodes them as a length-prefixed XDR
 * block. xdrDecode reads each value only while the block has bytes left, then skips to the block's
 * end.
 */
using System;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class StatisticalTimeData : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private long startTime;
		private long currentTime;
		private const long serialVersionUID = 1L;
		// Both times default to 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatisticalTimeData()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Reserves the length word that setLength(num) fills once both longs are written.
			int num = xdros.prepareLength();
			xdros.putLong(startTime);
			xdros.putLong(currentTime);
			xdros.setLength(num);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end is the length plus the position after the length word; if the block ends
			// right after startTime, currentTime keeps its earlier value.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				startTime = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				currentTime = xdris.getLong();
			}
			// Skips any bytes past the two longs, such as fields added by a longer encoding.
			xdris.skip(num - xdris.getPosition());
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatisticalTimeData(devmgr.versioned.symbol.StatisticalTimeData std)
		{
			// Both fields are plain values, so this copy shares no state with the source.
			startTime = std.startTime;
			currentTime = std.currentTime;
		}
		public virtual long getStartTime()
		{
			return startTime;
		}
		public virtual void setStartTime(long l)
		{
			startTime = l;
		}
		public virtual long getCurrentTime()
		{
			return currentTime;
		}
		public virtual void setCurrentTime(long l)
		{
			currentTime = l;
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			GetObjectData(arg_0, arg_1);
		}
		[IKVM.Attributes.HideFromJava]
		protected StatisticalTimeData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
