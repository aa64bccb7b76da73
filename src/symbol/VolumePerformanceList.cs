/*
 * Keeps an array of VolumePerformance records and moves it over XDR as a length-prefixed body that
 * holds a count and then each record. Decoding checks the count against the bytes left in that
 * body, builds each record in turn, and then jumps to the body's end, so it stays aligned even if
 * the body holds bytes it does not read. Serialization for .NET is handled by IKVM's Serialization
 * helper.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using java.io;
using ikvm.@internal;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{

	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class VolumePerformanceList : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		private VolumePerformance[] volumePerf;
		
		private const long serialVersionUID = 1L;
		
		public VolumePerformanceList()
		{
		}
		
		public VolumePerformanceList(VolumePerformanceList vpl)
		{
			// The new list reuses the same array object as vpl.
			this.volumePerf = vpl.volumePerf;
		}
		
		public virtual VolumePerformance[] getVolumePerf()
		{
			return this.volumePerf;
		}
		
		public virtual void setVolumePerf(VolumePerformance[] vparr)
		{
			this.volumePerf = vparr;
		}
		
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int skip = xdros.prepareLength();
			// Treats a missing array as an empty list on the wire.
			int num = (this.volumePerf == null) ? 0 : this.volumePerf.Length;
			xdros.putInt(num);
			int num2 = 0;
			for (;;)
			{
				if (num2 >= num)
				{
					break;
				}
				this.volumePerf[num2].xdrEncode(xdros);
				num2++;
			}
			// Closes the length region opened by prepareLength around the count and records.
			xdros.setLength(skip);
		}
		
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The end is computed from the length plus the position after it; for a length of 40
			// read up to position 16, the end is 56.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int @int = xdris.getInt();
				// The count may not exceed the remaining byte count, and it may not be negative.
				if (@int < 0 || @int > num - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("element count exceeds encoded list length");
				}
				this.volumePerf = new VolumePerformance[@int];
				int num2 = 0;
				for (;;)
				{
					if (num2 >= @int)
					{
						break;
					}
					this.volumePerf[num2] = new VolumePerformance();
					this.volumePerf[num2].xdrDecode(xdris);
					num2++;
				}
			}
			// Skipping to the computed end leaves the stream at the next field whatever the
			// records consumed.
			xdris.skip(num - xdris.getPosition());
		}
		
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo P_0, StreamingContext P_1)
		{
			this.GetObjectData(P_0, P_1);
		}
		
		[HideFromJava]
		protected VolumePerformanceList(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
