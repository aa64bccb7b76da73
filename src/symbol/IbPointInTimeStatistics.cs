/*
 * Holds a reading time and two statistics arrays, IbTcaStatistics and IbRdmaChannelStatistics, and
 * converts them to and from a length-prefixed XDR record. Encoding writes the time, then each
 * array as a count followed by its elements. Decoding reads the same parts in order while bytes of
 * the record remain, passes each count through checkCount before allocating, and skips any unread
 * tail.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class IbPointInTimeStatistics : Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants
	{
		/// <summary>
		/// Both arrays start null; they encode as count 0, and a decoded record that ends early
		/// leaves them null.
		/// </summary>
		public IbPointInTimeStatistics()
		{
		}

		/// <summary>
		/// Copies the time and shares both arrays with the source, so changing an element through
		/// one object shows in the other.
		/// </summary>
		public IbPointInTimeStatistics(IbPointInTimeStatistics ipits)
		{
			timeOfReading = ipits.timeOfReading;
			ibTcaStatistics = ipits.ibTcaStatistics;
			ibRdmaChannelStatistics = ipits.ibRdmaChannelStatistics;
		}

		public virtual long getTimeOfReading()
		{
			return timeOfReading;
		}

		public virtual void setTimeOfReading(long l)
		{
			timeOfReading = l;
		}

		public virtual IbTcaStatistics[] getIbTcaStatistics()
		{
			return ibTcaStatistics;
		}

		public virtual void setIbTcaStatistics(IbTcaStatistics[] itsarr)
		{
			ibTcaStatistics = itsarr;
		}

		public virtual IbRdmaChannelStatistics[] getIbRdmaChannelStatistics()
		{
			return ibRdmaChannelStatistics;
		}

		public virtual void setIbRdmaChannelStatistics(IbRdmaChannelStatistics[] ircsarr)
		{
			ibRdmaChannelStatistics = ircsarr;
		}

		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int xdrLength = xdros.prepareLength();
			xdros.putLong(timeOfReading);
			// A null array is written as an empty one, so when the count is present the decoder
			// gets back an empty array, not null.
			int array_len_ibTcaStatistics = ibTcaStatistics != null ? ibTcaStatistics.Length : 0;
			xdros.putInt(array_len_ibTcaStatistics);
			for (int i = 0; i < array_len_ibTcaStatistics; i++)
			{
				ibTcaStatistics[i].xdrEncode(xdros);
			}
			int array_len_ibRdmaChannelStatistics = ibRdmaChannelStatistics != null ? ibRdmaChannelStatistics.Length : 0;
			xdros.putInt(array_len_ibRdmaChannelStatistics);
			for (int i_0 = 0; i_0 < array_len_ibRdmaChannelStatistics; i_0++)
			{
				ibRdmaChannelStatistics[i_0].xdrEncode(xdros);
			}
			xdros.setLength(xdrLength);
		}

		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int endPos = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < endPos)
			{
				timeOfReading = xdris.getLong();
			}
			if (xdris.getPosition() < endPos)
			{
				// The count must fit in the remaining record bytes and sizes the array; each element is
				// then decoded through its own length prefix.
				int __array_len_ibTcaStatistics = checkCount(xdris.getInt(), endPos - xdris.getPosition());
				ibTcaStatistics = new IbTcaStatistics[__array_len_ibTcaStatistics];
				for (int i = 0; i < __array_len_ibTcaStatistics; i++)
				{
					ibTcaStatistics[i] = new IbTcaStatistics();
					ibTcaStatistics[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < endPos)
			{
				int __array_len_ibRdmaChannelStatistics = checkCount(xdris.getInt(), endPos - xdris.getPosition());
				ibRdmaChannelStatistics = new IbRdmaChannelStatistics[__array_len_ibRdmaChannelStatistics];
				for (int i_0 = 0; i_0 < __array_len_ibRdmaChannelStatistics; i_0++)
				{
					ibRdmaChannelStatistics[i_0] = new IbRdmaChannelStatistics();
					ibRdmaChannelStatistics[i_0].xdrDecode(xdris);
				}
			}
			// Skips bytes after the last part read, so the stream is left at the record's end.
			xdris.skip(endPos - xdris.getPosition());
		}

		// A count that the bytes left in the record cannot hold is refused before its array is built.
		private static int checkCount(int count, int remaining)
		{
			// For example, a count of 50 with 12 bytes left throws, while a count of 3 with 12
			// bytes left is returned unchanged.
			if (count > remaining)
			{
				throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
			}
			return count;
		}

		private long timeOfReading;
		private IbTcaStatistics[] ibTcaStatistics;
		private IbRdmaChannelStatistics[] ibRdmaChannelStatistics;
		private const long serialVersionUID = 1L;
	}
}
