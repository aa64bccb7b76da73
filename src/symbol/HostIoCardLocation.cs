/*
 * Carries three integers, a controller tray, a controller slot and a host I/O card controller
 * slot, and writes them to or reads them from an XDR stream as a length-prefixed record. Decoding
 * accepts records that are shorter or longer than the three fields. The copy constructor and the
 * .NET serialization hooks work on the same fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	[Serializable]
	public class HostIoCardLocation : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int controllerTray;

		private int controllerSlot;

		private int hostIoCardControllerSlot;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostIoCardLocation()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The position from prepareLength goes to setLength after the three ints, so the
			// prefix the decoder reads covers all of them.
			int lengthPosition = xdros.prepareLength();
			xdros.putInt(controllerTray);
			xdros.putInt(controllerSlot);
			xdros.putInt(hostIoCardControllerSlot);
			xdros.setLength(lengthPosition);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Example with four-byte XDR ints: a length of 8 reads controllerTray and
			// controllerSlot, then the third check fails and hostIoCardControllerSlot keeps its
			// previous value. A length of 16 reads all three, and the final skip passes the extra
			// 4 bytes.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				controllerTray = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				controllerSlot = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				hostIoCardControllerSlot = xdris.getInt();
			}
			xdris.skip(end - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostIoCardLocation(HostIoCardLocation hicl)
		{
			controllerTray = hicl.controllerTray;
			controllerSlot = hicl.controllerSlot;
			hostIoCardControllerSlot = hicl.hostIoCardControllerSlot;
		}

		public virtual int getControllerTray()
		{
			return controllerTray;
		}

		public virtual void setControllerTray(int i)
		{
			controllerTray = i;
		}

		public virtual int getControllerSlot()
		{
			return controllerSlot;
		}

		public virtual void setControllerSlot(int i)
		{
			controllerSlot = i;
		}

		public virtual int getHostIoCardControllerSlot()
		{
			return hostIoCardControllerSlot;
		}

		public virtual void setHostIoCardControllerSlot(int i)
		{
			hostIoCardControllerSlot = i;
		}

		public static implicit operator global::java.io.Serializable(HostIoCardLocation value)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		// Forwards to the protected virtual overload so a subclass can change what is written.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// Chains to the default constructor before readObject fills the fields from info.
		[HideFromJava]
		protected HostIoCardLocation(SerializationInfo info, StreamingContext context)
			: this()
		{
			Serialization.readObject(this, info);
		}
	}
}
