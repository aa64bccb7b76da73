/*
 * Holds the result of an InfiniBand statistics request: a return code, plus an array of
 * IbStatisticalData entries when the code's value is 1. xdrEncode and xdrDecode frame the record
 * with a byte-length prefix. A decoder built from an older or newer layout can then skip fields it
 * does not know and still land at the start of the next record.
 */
using System;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// The return object which reports ib  statistical data
	/// retrieval.
	/// </summary>
	/// <seealso cref="devmgr.versioned.symbol.IbStatisticalData" />
	[Serializable()]
	public class IbStatisticsReturned : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, devmgr.versioned.symbol.ReturnCodeType
	{
		public IbStatisticsReturned()
		{
			this.returnCode = new devmgr.versioned.symbol.ReturnCode();
		}

		public IbStatisticsReturned(devmgr.versioned.symbol.IbStatisticsReturned isr)
		{
			this.returnCode = new devmgr.versioned.symbol.ReturnCode();
			// The return code is rebuilt from the source's, but the statistics array reference is
			// shared, so changing an element in one object changes it in the other.
			this.returnCode = new devmgr.versioned.symbol.ReturnCode(isr.returnCode);
			this.ibStatistics = isr.ibStatistics;
		}

		public virtual devmgr.versioned.symbol.ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(devmgr.versioned.symbol.ReturnCode rc)
		{
			this.returnCode = rc;
		}

		public virtual devmgr.versioned.symbol.IbStatisticalData[] getIbStatistics()
		{
			return ibStatistics;
		}

		public virtual void setIbStatistics(devmgr.versioned.symbol.IbStatisticalData[] isdarr)
		{
			this.ibStatistics = isdarr;
		}

		/// <exception cref="devmgr.versioned.jrpc.RPCError">RPCError</exception>
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Reserves the length slot that setLength fills in at the end; xdrDecode reads this
			// slot back as its first int.
			int length = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// Only a return code whose value is 1 carries statistics; any other value writes just
			// the code inside the length frame.
			if (returnCode.getValue() == 1)
			{
				// A null array is written as a count of 0, so it decodes back as an empty array,
				// not null.
				int nIbStatistics = ibStatistics != null ? ibStatistics.Length : 0;
				xdros.putInt(nIbStatistics);
				for (int i = 0; i < nIbStatistics; i++)
				{
					ibStatistics[i].xdrEncode(xdros);
				}
			}
			xdros.setLength(length);
		}

		/// <exception cref="devmgr.versioned.jrpc.RPCError">RPCError</exception>
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The result is the stream position at which this record ends, for example a prefix of
			// 40 read at position 8 gives 48.
			int length = xdris.getInt() + xdris.getPosition();
			returnCode.xdrDecode(xdris);
			// When the code is not 1, ibStatistics keeps whatever it held before decoding, which
			// is null after the default constructor.
			if (returnCode.getValue() == 1)
			{
				int nIbStatistics = xdris.getInt();
				// The count can be no larger than the bytes left in the record, so a negative or
				// corrupt count is rejected before the array is allocated.
				if (nIbStatistics < 0 || nIbStatistics > length - xdris.getPosition())
				{
					throw new System.IO.InvalidDataException("IbStatisticalData count out of range: " + nIbStatistics);
				}
				ibStatistics = new devmgr.versioned.symbol.IbStatisticalData[nIbStatistics];
				for (int i = 0; i < nIbStatistics; i++)
				{
					ibStatistics[i] = new devmgr.versioned.symbol.IbStatisticalData();
					ibStatistics[i].xdrDecode(xdris);
				}
			}
			// Moves past any bytes this version did not consume, so the next read starts exactly
			// at the record end.
			xdris.skip(length - xdris.getPosition());
		}

		private devmgr.versioned.symbol.ReturnCode returnCode;

		private devmgr.versioned.symbol.IbStatisticalData[] ibStatistics;

		private const long serialVersionUID = 1L;
	}
}
