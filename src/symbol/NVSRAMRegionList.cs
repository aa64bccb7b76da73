/*
 * Holds an array of NVSRAMRegion records and encodes it as a length-prefixed XDR body: a count,
 * then each region in order. Decoding reads the count and regions only while the body has bytes
 * left, validates the count against those bytes, and then skips to the declared end. A zero-length
 * body leaves nvsram as it was. The copy constructor, getter and setter share the array reference.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class NVSRAMRegionList : object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NVSRAMRegionList()
			: base()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NVSRAMRegionList(devmgr.versioned.symbol.NVSRAMRegionList nvsramrl)
			: base()
		{
			// The array is shared, not cloned, so element changes through either object are seen
			// by both.
			nvsram = nvsramrl.nvsram;
		}

		public virtual devmgr.versioned.symbol.NVSRAMRegion[] getNvsram()
		{
			return nvsram;
		}

		public virtual void setNvsram(devmgr.versioned.symbol.NVSRAMRegion[] nvsramrarr)
		{
			nvsram = nvsramrarr;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			// A null array is sent as count 0 and comes back from xdrDecode as an empty array.
			int num2 = (nvsram == null) ? 0 : nvsram.Length;
			xdros.putInt(num2);
			int num3 = 0;
			while (num3 < num2)
			{
				nvsram[num3].xdrEncode(xdros);
				num3++;
			}
			xdros.setLength(num);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end is measured from just after the length int; a length of 30 followed by
			// position 10 gives 40.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// With end 40 and position 20, a count of 21 throws FormatException and 20 passes;
				// a negative count always throws.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new System.FormatException("array length out of range");
				}
				nvsram = new devmgr.versioned.symbol.NVSRAMRegion[num2];
				int num3 = 0;
				while (num3 < num2)
				{
					// A new NVSRAMRegion is built for each slot and then filled from the stream.
					nvsram[num3] = new devmgr.versioned.symbol.NVSRAMRegion();
					nvsram[num3].xdrDecode(xdris);
					num3++;
				}
			}
			// Skips any bytes the regions did not consume, so the next read starts after this
			// body.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(devmgr.versioned.symbol.NVSRAMRegionList obj)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		private const long serialVersionUID = 1L;

		private devmgr.versioned.symbol.NVSRAMRegion[] nvsram;

		[IKVM.Attributes.HideFromJava]
		protected NVSRAMRegionList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
