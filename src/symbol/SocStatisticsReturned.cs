/*
 * Holds the result of a SOC statistics request: a return code, plus one SocStatistics object when
 * the code's value is 1. The XDR encoding wraps both in a byte-length frame. The decoder skips any
 * bytes it did not read, so records with extra trailing fields can still be decoded. Decoding
 * fills the objects that already exist instead of replacing them.
 */
using System;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// The return object which reports soc statistical data
	/// retrieval.
	/// </summary>
	/// <seealso cref="devmgr.versioned.symbol.SocStatistics" />
	[Serializable()]
	public class SocStatisticsReturned : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, devmgr.versioned.symbol.ReturnCodeType
	{
		/// <summary>
		/// Both fields are allocated up front because xdrDecode decodes into them directly and
		/// xdrEncode calls them without checking for null.
		/// </summary>
		public SocStatisticsReturned()
		{
			this.returnCode = new devmgr.versioned.symbol.ReturnCode();
			this.socStatistics = new devmgr.versioned.symbol.SocStatistics();
		}

		public SocStatisticsReturned(devmgr.versioned.symbol.SocStatisticsReturned ssr)
		{
			this.returnCode = new devmgr.versioned.symbol.ReturnCode();
			this.socStatistics = new devmgr.versioned.symbol.SocStatistics();
			// Both fields are copied from the source object, not shared.
			this.returnCode = new devmgr.versioned.symbol.ReturnCode(ssr.returnCode);
			this.socStatistics = new devmgr.versioned.symbol.SocStatistics(ssr.socStatistics);
		}

		public virtual devmgr.versioned.symbol.ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(devmgr.versioned.symbol.ReturnCode rc)
		{
			this.returnCode = rc;
		}

		public virtual devmgr.versioned.symbol.SocStatistics getSocStatistics()
		{
			return socStatistics;
		}

		/// <summary>
		/// This stores the reference it is given, so passing null makes a later xdrEncode with code
		/// 1 fail.
		/// </summary>
		public virtual void setSocStatistics(devmgr.versioned.symbol.SocStatistics ss)
		{
			this.socStatistics = ss;
		}

		/// <exception cref="devmgr.versioned.jrpc.RPCError">RPCError</exception>
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int length = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// Statistics are written only for code value 1; for any other value the frame holds
			// just the return code.
			if (returnCode.getValue() == 1)
			{
				socStatistics.xdrEncode(xdros);
			}
			xdros.setLength(length);
		}

		/// <exception cref="devmgr.versioned.jrpc.RPCError">RPCError</exception>
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int length = xdris.getInt() + xdris.getPosition();
			returnCode.xdrDecode(xdris);
			// When the decoded code is not 1, socStatistics keeps the contents it had before this
			// call.
			if (returnCode.getValue() == 1)
			{
				socStatistics.xdrDecode(xdris);
			}
			// This advances past unread trailing bytes so that the stream position ends at the
			// record boundary.
			xdris.skip(length - xdris.getPosition());
		}

		private devmgr.versioned.symbol.ReturnCode returnCode;

		private devmgr.versioned.symbol.SocStatistics socStatistics;

		private const long serialVersionUID = 1L;
	}
}
