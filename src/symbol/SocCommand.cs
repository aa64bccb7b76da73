/*
 * Wraps a single integer command code, with constants for the two codes that SocCommandDescriptor
 * knows about. The code is encoded in XDR as one bare int, with no length prefix. Values other
 * than the two constants are kept as they are.
 */
using System;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// An object that represents soc commands.
	/// </summary>
	/// <seealso cref="devmgr.versioned.symbol.SocCommandDescriptor" />
	[Serializable()]
	public class SocCommand : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface
	{
		/// <summary>
		/// SocCommandDescriptor sends a local controller reference with this code and no extra data
		/// with SOC_GET_EXPANSION_TRAYS.
		/// </summary>
		public const int SOC_GET_CONTROLLER_TRAY = 1;

		public const int SOC_GET_EXPANSION_TRAYS = 2;

		public SocCommand(int i)
		{
			this.value = i;
		}

		public SocCommand()
		{
		}

		public SocCommand(devmgr.versioned.symbol.SocCommand sc)
		{
			this.value = sc.value;
		}

		public virtual int getValue()
		{
			return value;
		}

		public virtual void setValue(int i)
		{
			this.value = i;
		}

		/// <exception cref="devmgr.versioned.jrpc.RPCError">RPCError</exception>
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		/// <exception cref="devmgr.versioned.jrpc.RPCError">RPCError</exception>
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}

		private int value;

		private const long serialVersionUID = 1L;
	}
}
