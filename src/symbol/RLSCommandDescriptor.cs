/*
 * Encodes an RLS request as a tagged union inside a length-prefixed XDR body: a command code
 * followed by the payload that code selects. Code 1 carries nothing, 2 carries an int array of
 * channels and 3 an RLSDevices object. Only the selected payload is written, so a channels array
 * set while the command is 3 is not sent. On decode the command is read first and decides which
 * field is refilled, the other fields keep their values, and the rest of the body is skipped.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class RLSCommandDescriptor : object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RLSCommandDescriptor()
			: base()
		{
			// Both objects exist from the start because xdrDecode fills them in place rather than
			// replacing them; channels starts null.
			command = new devmgr.versioned.symbol.RLSCommand();
			devices = new devmgr.versioned.symbol.RLSDevices();
		}

		public virtual void setCommand(devmgr.versioned.symbol.RLSCommand rlsc)
		{
			command = rlsc;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RLSCommandDescriptor(devmgr.versioned.symbol.RLSCommandDescriptor rlscd)
			: base()
		{
			// These fresh objects are replaced straight away by copies of the source's command
			// and devices; the channels array is shared with the source.
			command = new devmgr.versioned.symbol.RLSCommand();
			devices = new devmgr.versioned.symbol.RLSDevices();
			command = new devmgr.versioned.symbol.RLSCommand(rlscd.command);
			channels = rlscd.channels;
			devices = new devmgr.versioned.symbol.RLSDevices(rlscd.devices);
		}

		public virtual devmgr.versioned.symbol.RLSCommand getCommand()
		{
			return command;
		}

		public virtual int[] getChannels()
		{
			return channels;
		}

		public virtual void setChannels(int[] iarr)
		{
			channels = iarr;
		}

		public virtual devmgr.versioned.symbol.RLSDevices getDevices()
		{
			return devices;
		}

		public virtual void setDevices(devmgr.versioned.symbol.RLSDevices rlsd)
		{
			devices = rlsd;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			command.xdrEncode(xdros);
			// A code other than 1, 2 or 3 matches no case, so only the command is written and the
			// body ends there.
			switch (command.getValue())
			{
			case 1:
				break;
			case 2:
				// A null channels array is sent as count 0 and decodes as an empty array.
				int num2 = (channels == null) ? 0 : channels.Length;
				xdros.putInt(num2);
				for (int i = 0; i < num2; i++)
				{
					xdros.putInt(channels[i]);
				}
				break;
			case 3:
				devices.xdrEncode(xdros);
				break;
			}
			xdros.setLength(num);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			// The command is read before any remaining-length test, because the switch below needs
			// it to know how to read the rest.
			command.xdrDecode(xdris);
			switch (command.getValue())
			{
			case 1:
				break;
			case 2:
			{
				int num2 = xdris.getInt();
				// The count is checked against the bytes left in the body, so with 12 bytes left a
				// count of 13 throws FormatException, as does any negative count.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new System.FormatException("array length out of range");
				}
				channels = new int[num2];
				for (int i = 0; i < num2; i++)
				{
					channels[i] = xdris.getInt();
				}
				break;
			}
			case 3:
				// Fills the existing RLSDevices instance, so an object handed to setDevices is
				// updated too.
				devices.xdrDecode(xdris);
				break;
			}
			// Skips anything after the selected payload, including the whole payload of an
			// unrecognised command code.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(devmgr.versioned.symbol.RLSCommandDescriptor obj)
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

		private devmgr.versioned.symbol.RLSCommand command;

		private devmgr.versioned.symbol.RLSDevices devices;

		private int[] channels;

		private const long serialVersionUID = 1L;

		[IKVM.Attributes.HideFromJava]
		protected RLSCommandDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
