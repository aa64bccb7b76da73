/*
 * Holds queue-pair usage figures for one host board, each a long: the maximum, minimum and average
 * number of queue pairs in use at once, and the same three for the depth of any queue pair,
 * alongside a ComponentRef for the board. xdrEncode writes the reference and then the six figures
 * in fixed order inside a length-prefixed record. xdrDecode reads them in that order only while
 * bytes remain and skips any tail. IbPointInTimeStatistics decodes arrays of these records.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class IbTcaStatistics : Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants
	{
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// xdrDecode reads by position, so the order of these writes is the wire layout; a
			// figure added at the end keeps older, shorter records decodable.
			int xdrLength = xdros.prepareLength();
			hostBoardRef.xdrEncode(xdros);
			xdros.putLong(maximumQpairsUsedSimultaneously);
			xdros.putLong(minimumQpairsUsedSimultaneously);
			xdros.putLong(averageQpairsUsedSimultaneously);
			xdros.putLong(maximumDepthOfAnyQpair);
			xdros.putLong(minimumDepthOfAnyQpair);
			xdros.putLong(averageDepthOfAnyQpair);
			xdros.setLength(xdrLength);
		}

		/// <summary>
		/// The reference is created here because xdrDecode decodes into it in place; the six
		/// figures start at 0 and stay 0 when a shorter record omits them.
		/// </summary>
		public IbTcaStatistics()
		{
			this.hostBoardRef = new ComponentRef();
		}

		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// endPos marks where this record ends in the stream; for example, a length of 56 read
			// leaving position 200 gives 256, and each read below is checked against it.
			int endPos = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < endPos)
			{
				hostBoardRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPos)
			{
				maximumQpairsUsedSimultaneously = xdris.getLong();
			}
			if (xdris.getPosition() < endPos)
			{
				minimumQpairsUsedSimultaneously = xdris.getLong();
			}
			if (xdris.getPosition() < endPos)
			{
				averageQpairsUsedSimultaneously = xdris.getLong();
			}
			if (xdris.getPosition() < endPos)
			{
				maximumDepthOfAnyQpair = xdris.getLong();
			}
			if (xdris.getPosition() < endPos)
			{
				minimumDepthOfAnyQpair = xdris.getLong();
			}
			if (xdris.getPosition() < endPos)
			{
				averageDepthOfAnyQpair = xdris.getLong();
			}
			// Leaves the stream at endPos whatever was read, so the caller's next element begins
			// at its own length prefix.
			xdris.skip(endPos - xdris.getPosition());
		}

		/// <summary>
		/// Copy constructor; the new ComponentRef is replaced by a copy of the source's
		/// reference, so each object has its own board reference.
		/// </summary>
		public IbTcaStatistics(IbTcaStatistics its)
		{
			hostBoardRef = new ComponentRef();
			hostBoardRef = new ComponentRef(its.hostBoardRef);
			maximumQpairsUsedSimultaneously = its.maximumQpairsUsedSimultaneously;
			minimumQpairsUsedSimultaneously = its.minimumQpairsUsedSimultaneously;
			averageQpairsUsedSimultaneously = its.averageQpairsUsedSimultaneously;
			maximumDepthOfAnyQpair = its.maximumDepthOfAnyQpair;
			minimumDepthOfAnyQpair = its.minimumDepthOfAnyQpair;
			averageDepthOfAnyQpair = its.averageDepthOfAnyQpair;
		}

		/// <summary>
		/// Returns the held reference, so edits made through it change this object's next encoding.
		/// </summary>
		public virtual ComponentRef getHostBoardRef()
		{
			return hostBoardRef;
		}

		public virtual void setHostBoardRef(ComponentRef cr)
		{
			hostBoardRef = cr;
		}

		public virtual long getMaximumQpairsUsedSimultaneously()
		{
			return maximumQpairsUsedSimultaneously;
		}

		public virtual void setMaximumQpairsUsedSimultaneously(long l)
		{
			maximumQpairsUsedSimultaneously = l;
		}

		public virtual long getMinimumQpairsUsedSimultaneously()
		{
			return minimumQpairsUsedSimultaneously;
		}

		public virtual void setMinimumQpairsUsedSimultaneously(long l)
		{
			minimumQpairsUsedSimultaneously = l;
		}

		public virtual long getAverageQpairsUsedSimultaneously()
		{
			return averageQpairsUsedSimultaneously;
		}

		public virtual void setAverageQpairsUsedSimultaneously(long l)
		{
			averageQpairsUsedSimultaneously = l;
		}

		public virtual long getMaximumDepthOfAnyQpair()
		{
			return maximumDepthOfAnyQpair;
		}

		public virtual void setMaximumDepthOfAnyQpair(long l)
		{
			maximumDepthOfAnyQpair = l;
		}

		public virtual long getMinimumDepthOfAnyQpair()
		{
			return minimumDepthOfAnyQpair;
		}

		public virtual void setMinimumDepthOfAnyQpair(long l)
		{
			minimumDepthOfAnyQpair = l;
		}

		public virtual long getAverageDepthOfAnyQpair()
		{
			return averageDepthOfAnyQpair;
		}

		public virtual void setAverageDepthOfAnyQpair(long l)
		{
			averageDepthOfAnyQpair = l;
		}

		private ComponentRef hostBoardRef;
		private long maximumQpairsUsedSimultaneously;
		private long minimumQpairsUsedSimultaneously;
		private long averageQpairsUsedSimultaneously;
		private long maximumDepthOfAnyQpair;
		private long minimumDepthOfAnyQpair;
		private long averageDepthOfAnyQpair;
		private const long serialVersionUID = 1L;
	}
}
