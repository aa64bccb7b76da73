/*
 * Bundles a time-data record with two arrays of interface statistics and encodes them as one XDR
 * block. xdrEncode writes the time data first, then each array as a count followed by its
 * elements. xdrDecode reads the same layout back, and each part is read only while the block has
 * bytes left. Before it allocates an array, xdrDecode checks the count through checkCount against
 * the bytes remaining in the block. Both arrays start null and are set only by setters, by the
 * copy constructor or by decoding.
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
	public class IbBaselinedStatistics : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private devmgr.versioned.symbol.StatisticalTimeData timeData;
		private devmgr.versioned.symbol.IbInterfaceStatistics[] ibInterfaceStatisticsRaw;
		private devmgr.versioned.symbol.IbInterfaceStatistics[] ibInterfaceStatisticsRel;
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IbBaselinedStatistics()
		{
			// Leaves both arrays null; xdrEncode writes a null array as a count of 0, so after a
			// round trip the arrays come back as empty arrays rather than null.
			timeData = new devmgr.versioned.symbol.StatisticalTimeData();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IbBaselinedStatistics(devmgr.versioned.symbol.IbBaselinedStatistics ibs)
		{
			timeData = new devmgr.versioned.symbol.StatisticalTimeData();
			// Replaces the new object built on the line above with a copy of the source's time
			// data; both arrays are still shared with the source.
			timeData = new devmgr.versioned.symbol.StatisticalTimeData(ibs.timeData);
			// The copy shares these arrays and their elements with the source, so changing an
			// element through either object changes it in both.
			ibInterfaceStatisticsRaw = ibs.ibInterfaceStatisticsRaw;
			ibInterfaceStatisticsRel = ibs.ibInterfaceStatisticsRel;
		}
		public virtual devmgr.versioned.symbol.StatisticalTimeData getTimeData()
		{
			return timeData;
		}
		public virtual void setTimeData(devmgr.versioned.symbol.StatisticalTimeData std)
		{
			timeData = std;
		}
		public virtual devmgr.versioned.symbol.IbInterfaceStatistics[] getIbInterfaceStatisticsRaw()
		{
			return ibInterfaceStatisticsRaw;
		}
		public virtual void setIbInterfaceStatisticsRaw(devmgr.versioned.symbol.IbInterfaceStatistics[] iisarr)
		{
			ibInterfaceStatisticsRaw = iisarr;
		}
		public virtual devmgr.versioned.symbol.IbInterfaceStatistics[] getIbInterfaceStatisticsRel()
		{
			return ibInterfaceStatisticsRel;
		}
		public virtual void setIbInterfaceStatisticsRel(devmgr.versioned.symbol.IbInterfaceStatistics[] iisarr)
		{
			ibInterfaceStatisticsRel = iisarr;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			timeData.xdrEncode(xdros);
			// A null array is written with count 0 and no elements, which keeps the layout
			// readable by xdrDecode.
			int num2 = ((ibInterfaceStatisticsRaw != null) ? ibInterfaceStatisticsRaw.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				// Every element must be non-null here, because each one encodes itself.
				ibInterfaceStatisticsRaw[i].xdrEncode(xdros);
			}
			num2 = ((ibInterfaceStatisticsRel != null) ? ibInterfaceStatisticsRel.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				ibInterfaceStatisticsRel[i].xdrEncode(xdros);
			}
			xdros.setLength(num);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// This is the absolute end of this block: the length word's value added to the
			// position just after that word.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				timeData.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				// Bytes left in the block bound the count; for example, 20 remaining bytes allow
				// at most 5 elements.
				int num2 = checkCount(xdris.getInt(), num - xdris.getPosition());
				// Decoding replaces the whole array, and any array held before is dropped from
				// this object.
				ibInterfaceStatisticsRaw = new devmgr.versioned.symbol.IbInterfaceStatistics[num2];
				for (int i = 0; i < num2; i++)
				{
					ibInterfaceStatisticsRaw[i] = new devmgr.versioned.symbol.IbInterfaceStatistics();
					ibInterfaceStatisticsRaw[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num - xdris.getPosition());
				ibInterfaceStatisticsRel = new devmgr.versioned.symbol.IbInterfaceStatistics[num2];
				for (int i = 0; i < num2; i++)
				{
					ibInterfaceStatisticsRel[i] = new devmgr.versioned.symbol.IbInterfaceStatistics();
					ibInterfaceStatisticsRel[i].xdrDecode(xdris);
				}
			}
			// Skips unread bytes up to the block end, such as fields from a longer encoding.
			xdris.skip(num - xdris.getPosition());
		}
		// Rejects a count that is negative or exceeds remaining / 4, so with remaining 10 the
		// limit is 2 and a count of 3 throws.
		private static int checkCount(int count, int remaining)
		{
			// every encoded element starts with a 4-byte length prefix
			if (count < 0 || remaining < 0 || count > remaining / 4)
			{
				// Throws IllegalArgumentException rather than RPCError, so callers that catch only
				// RPCError will not see this failure.
				throw new java.lang.IllegalArgumentException("invalid array count: " + count);
			}
			return count;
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
		protected IbBaselinedStatistics(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
