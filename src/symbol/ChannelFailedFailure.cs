/*
 * Holds a list of channel numbers as an int array and exchanges it as a length-framed XDR record:
 * a count followed by that many ints. The copy constructor and the setter store the given array
 * reference, so a copy and its source share one array.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	public class ChannelFailedFailure : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private int[] failedChannels;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelFailedFailure()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelFailedFailure(ChannelFailedFailure cff)
		{
			this.failedChannels = cff.failedChannels;
		}

		public virtual int[] getFailedChannels()
		{
			return this.failedChannels;
		}

		public virtual void setFailedChannels(int[] iarr)
		{
			this.failedChannels = iarr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int length = xdros.prepareLength();
			// A null array is written as count 0; decoding that frame yields an empty array, not
			// null.
			int num = ((this.failedChannels != null) ? this.failedChannels.Length : 0);
			xdros.putInt(num);
			for (int i = 0; i < num; i++)
			{
				xdros.putInt(this.failedChannels[i]);
			}
			xdros.setLength(length);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// The capacity hint is bounded by the remaining frame bytes over four, since each
				// int takes four bytes. With a frame end of 120 and the position at 108, at most 3
				// slots are reserved, whatever the count says.
				List<int> list = new List<int>(Math.Max(0, Math.Min(num2, (num - xdris.getPosition()) / 4)));
				for (int i = 0; i < num2; i++)
				{
					list.Add(xdris.getInt());
				}
				this.failedChannels = list.ToArray();
			}
			// Skips any unread frame bytes so the caller resumes at the next item.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_0, StreamingContext A_1)
		{
			ikvm.@internal.Serialization.writeObject(this, A_0);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ChannelFailedFailure(SerializationInfo A_0, StreamingContext A_1)
			: this()
		{
			ikvm.@internal.Serialization.readObject(this, A_0);
		}
	}
}
