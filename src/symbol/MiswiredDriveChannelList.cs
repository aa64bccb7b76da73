/*
 * Holds a list of drive channel numbers as ints and sends it over the RPC link as a length-framed
 * XDR record: a count followed by one int per channel. xdrDecode checks the count against the
 * bytes left in the record before reading. A record that ends before the count leaves
 * driveChannels unchanged. The copy constructor and the accessors pass the same array around
 * rather than copying it.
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
	[SourceFile("@(#)MiswiredDriveChannelList.java")]
	[ImplementsAttribute(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	public class MiswiredDriveChannelList : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private int[] driveChannels;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int x = xdros.prepareLength();
			// A null array is written as count 0 and comes back from xdrDecode as an empty array.
			int length = (this.driveChannels != null) ? this.driveChannels.Length : 0;
			xdros.putInt(length);
			int num = 0;
			while (num < length)
			{
				xdros.putInt(this.driveChannels[num]);
				num++;
			}
			xdros.setLength(x);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MiswiredDriveChannelList()
		{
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
				int num = xdris.getInt();
				// A negative count, or one above the remaining byte count, throws before anything
				// is read; for example, a count of 3 with 12 bytes left reads three four-byte
				// ints.
				if (num < 0 || num > xdrlength - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("array length out of range: " + num);
				}
				List<int> list = new List<int>();
				int num2 = 0;
				while (num2 < num)
				{
					list.Add(xdris.getInt());
					num2++;
				}
				this.driveChannels = list.ToArray();
			}
			// Skips any trailing bytes so the stream stays positioned at the end of this record.
			xdris.skip(xdrlength - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MiswiredDriveChannelList(MiswiredDriveChannelList mdcl)
		{
			this.driveChannels = mdcl.driveChannels;
		}

		public virtual int[] getDriveChannels()
		{
			return this.driveChannels;
		}

		public virtual void setDriveChannels(int[] iarr)
		{
			this.driveChannels = iarr;
		}

		public static implicit operator java.io.Serializable(MiswiredDriveChannelList o)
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
		protected MiswiredDriveChannelList(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
