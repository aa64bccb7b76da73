/*
 * Records a minihub's location as a MinihubType together with channel, controller slot and tray
 * integers, and writes or reads them as a length-prefixed XDR record. Encoding writes the four
 * fields in a fixed order between prepareLength and setLength. Decoding reads them in that order,
 * each only while the recorded length has bytes left.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[SourceFile(null)]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class MinihubLocation : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Created by the default constructor so that xdrDecode has an object to decode into.
		private MinihubType minihubType;

		private int channel;

		private int controllerSlot;

		private int tray;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MinihubLocation()
		{
			minihubType = new MinihubType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The field order here defines the wire layout and must match the reads in xdrDecode.
			int lengthPosition = xdros.prepareLength();
			minihubType.xdrEncode(xdros);
			xdros.putInt(channel);
			xdros.putInt(controllerSlot);
			xdros.putInt(tray);
			xdros.setLength(lengthPosition);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Example with four-byte ints: if minihubType takes 4 bytes and the length is 12,
			// channel and controllerSlot are read, and tray is not read and keeps its previous
			// value.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				minihubType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				channel = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				controllerSlot = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				tray = xdris.getInt();
			}
			// Moves past whatever the record holds beyond the fields read, so the next record
			// starts in the right place.
			xdris.skip(end - xdris.getPosition());
		}

		// Copies the MinihubType through its own copy constructor; the ints are copied by value.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MinihubLocation(MinihubLocation ml)
		{
			minihubType = new MinihubType();
			minihubType = new MinihubType(ml.minihubType);
			channel = ml.channel;
			controllerSlot = ml.controllerSlot;
			tray = ml.tray;
		}

		// Returns the stored MinihubType itself, not a copy.
		public virtual MinihubType getMinihubType()
		{
			return minihubType;
		}

		public virtual void setMinihubType(MinihubType mt)
		{
			minihubType = mt;
		}

		public virtual int getChannel()
		{
			return channel;
		}

		public virtual void setChannel(int i)
		{
			channel = i;
		}

		public virtual int getControllerSlot()
		{
			return controllerSlot;
		}

		public virtual void setControllerSlot(int i)
		{
			controllerSlot = i;
		}

		public virtual int getTray()
		{
			return tray;
		}

		public virtual void setTray(int i)
		{
			tray = i;
		}

		public static implicit operator global::java.io.Serializable(MinihubLocation value)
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

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected MinihubLocation(SerializationInfo info, StreamingContext context)
			: this()
		{
			// Chaining to this() creates minihubType first.
			Serialization.readObject(this, info);
		}
	}
}
