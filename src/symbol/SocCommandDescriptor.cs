/*
 * Describes a SOC command request as a command code plus a local controller reference that is used
 * only for some codes. The XDR form is length-framed, and the command value chosen decides which
 * payload follows it. The decoder reads the same switch, so the encoder and decoder must stay in
 * step case by case. Decoding writes into the existing command and controller objects instead of
 * creating new ones.
 */
using System;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// An object which describes soc command to perform.
	/// </summary>
	/// <seealso cref="devmgr.versioned.symbol.SocCommand" />
	/// <seealso cref="devmgr.versioned.symbol.ControllerRef" />
	[Serializable()]
	public class SocCommandDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface
	{
		/// <summary>
		/// Both fields start non-null because xdrEncode and xdrDecode call into them without
		/// checking.
		/// </summary>
		public SocCommandDescriptor()
		{
			this.command = new devmgr.versioned.symbol.SocCommand();
			this.localController = new devmgr.versioned.symbol.ControllerRef();
		}

		/// <summary>
		/// The object passed in is stored, not copied, so later changes to it show up in this
		/// descriptor.
		/// </summary>
		public virtual void setCommand(devmgr.versioned.symbol.SocCommand sc)
		{
			this.command = sc;
		}

		public virtual void setLocalController(devmgr.versioned.symbol.ControllerRef cr)
		{
			this.localController = cr;
		}

		public SocCommandDescriptor(devmgr.versioned.symbol.SocCommandDescriptor scd)
		{
			this.command = new devmgr.versioned.symbol.SocCommand();
			this.localController = new devmgr.versioned.symbol.ControllerRef();
			// The copy gets copies of the source's command and controller objects, so the instances
			// allocated just above are discarded.
			this.command = new devmgr.versioned.symbol.SocCommand(scd.command);
			this.localController = new devmgr.versioned.symbol.ControllerRef(scd.localController);
		}

		public virtual devmgr.versioned.symbol.SocCommand getCommand()
		{
			return command;
		}

		public virtual devmgr.versioned.symbol.ControllerRef getLocalController()
		{
			return localController;
		}

		/// <exception cref="devmgr.versioned.jrpc.RPCError">RPCError</exception>
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int length = xdros.prepareLength();
			command.xdrEncode(xdros);
			// SOC_GET_CONTROLLER_TRAY (1) is followed by the controller reference.
			// SOC_GET_EXPANSION_TRAYS (2) and any other value write only the command.
			switch (command.getValue())
			{
				case devmgr.versioned.symbol.SocCommand.SOC_GET_CONTROLLER_TRAY:
					localController.xdrEncode(xdros);
					break;

				case devmgr.versioned.symbol.SocCommand.SOC_GET_EXPANSION_TRAYS:
					break;

				default:
					break;
			}
			xdros.setLength(length);
		}

		/// <exception cref="devmgr.versioned.jrpc.RPCError">RPCError</exception>
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int length = xdris.getInt() + xdris.getPosition();
			command.xdrDecode(xdris);
			// This must mirror the encoder's switch; if one side adds a payload for a code and the
			// other does not, the fields after it are misread.
			switch (command.getValue())
			{
				case devmgr.versioned.symbol.SocCommand.SOC_GET_CONTROLLER_TRAY:
					localController.xdrDecode(xdris);
					break;

				case devmgr.versioned.symbol.SocCommand.SOC_GET_EXPANSION_TRAYS:
					break;

				default:
					break;
			}
			// Skipping to the record end consumes any payload belonging to a command code this
			// switch does not handle.
			xdris.skip(length - xdris.getPosition());
		}

		private devmgr.versioned.symbol.SocCommand command;

		private devmgr.versioned.symbol.ControllerRef localController;

		private const long serialVersionUID = 1L;
	}
}
