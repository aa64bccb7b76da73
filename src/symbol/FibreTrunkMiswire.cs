/*
 * Reports a fibre trunk miswire as two lists of ChannelPortPair entries: the ports actually
 * connected and the ports required. xdrEncode writes a length-framed XDR record holding the
 * connected list and then the required list, each as a count followed by its elements. xdrDecode
 * reads them in the same order, uses readCount to check each count against the bytes left in the
 * record, decodes each pair into a new object and skips whatever remains. The copy constructor
 * shares both arrays with its source.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile("@(#)FibreTrunkMiswire.java")]
	public class FibreTrunkMiswire : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ChannelPortPair[] connectedPorts;

		private ChannelPortPair[] requiredPorts;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FibreTrunkMiswire()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int x = xdros.prepareLength();
			// A null array is written as count 0; elements must be non-null because each one
			// encodes itself.
			int length = (this.connectedPorts != null) ? this.connectedPorts.Length : 0;
			xdros.putInt(length);
			int num = 0;
			while (num < length)
			{
				this.connectedPorts[num].xdrEncode(xdros);
				num++;
			}
			length = ((this.requiredPorts != null) ? this.requiredPorts.Length : 0);
			xdros.putInt(length);
			num = 0;
			while (num < length)
			{
				this.requiredPorts[num].xdrEncode(xdros);
				num++;
			}
			xdros.setLength(x);
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int xdrlength = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < xdrlength)
			{
				// Reads the connected list first; if the record ends right after it, requiredPorts
				// keeps its earlier value, which is null on a new object.
				int num = FibreTrunkMiswire.readCount(xdris, xdrlength);
				List<ChannelPortPair> list = new List<ChannelPortPair>();
				int num2 = 0;
				while (num2 < num)
				{
					ChannelPortPair pair = new ChannelPortPair();
					pair.xdrDecode(xdris);
					list.Add(pair);
					num2++;
				}
				this.connectedPorts = list.ToArray();
			}
			if (xdris.getPosition() < xdrlength)
			{
				int num = FibreTrunkMiswire.readCount(xdris, xdrlength);
				List<ChannelPortPair> list = new List<ChannelPortPair>();
				int num2 = 0;
				while (num2 < num)
				{
					ChannelPortPair pair = new ChannelPortPair();
					pair.xdrDecode(xdris);
					list.Add(pair);
					num2++;
				}
				this.requiredPorts = list.ToArray();
			}
			xdris.skip(xdrlength - xdris.getPosition());
		}

		// Reads an element count and checks it against the bytes remaining before xdrlength. With
		// 24 bytes left, a count of 25 or -1 throws IllegalArgumentException, while a count of 0
		// yields an empty array.
		private static int readCount(XDRInputStream xdris, int xdrlength)
		{
			int count = xdris.getInt();
			if (count < 0 || count > xdrlength - xdris.getPosition())
			{
				throw new java.lang.IllegalArgumentException("array length out of range: " + count);
			}
			return count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FibreTrunkMiswire(FibreTrunkMiswire ftm)
		{
			// Copies references only, so both objects see the same arrays, and changing an element
			// through one shows in the other.
			this.connectedPorts = ftm.connectedPorts;
			this.requiredPorts = ftm.requiredPorts;
		}

		public virtual ChannelPortPair[] getConnectedPorts()
		{
			return this.connectedPorts;
		}

		public virtual void setConnectedPorts(ChannelPortPair[] cpparr)
		{
			this.connectedPorts = cpparr;
		}

		public virtual ChannelPortPair[] getRequiredPorts()
		{
			return this.requiredPorts;
		}

		public virtual void setRequiredPorts(ChannelPortPair[] cpparr)
		{
			this.requiredPorts = cpparr;
		}

		public static implicit operator java.io.Serializable(FibreTrunkMiswire o)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = o;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected FibreTrunkMiswire(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
