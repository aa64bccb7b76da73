/*
 * Holds a cache-memory DIMM location as three ints and moves it to and from an XDR stream as a
 * length-prefixed record. xdrEncode reserves a length word, writes the three ints and then fills
 * in the length. xdrDecode reads that length and sets only the fields it covers, so a shorter
 * record still decodes. .NET serialization and the java.io.Serializable conversion hand the object
 * to IKVM helpers.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	public class CacheMemoryDimmLocation : java.lang.Object, XDRType, java.io.Serializable.__Interface, SYMbolAPIConstants, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheMemoryDimmLocation()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheMemoryDimmLocation(CacheMemoryDimmLocation cmdl)
		{
			// Copies all three ints from the source, which must be non-null.
			this.controllerTray = cmdl.controllerTray;
			this.controllerSlot = cmdl.controllerSlot;
			this.cacheMemoryDimmControllerSlot = cmdl.cacheMemoryDimmControllerSlot;
		}

		public virtual int getControllerTray()
		{
			return this.controllerTray;
		}

		public virtual void setControllerTray(int i)
		{
			this.controllerTray = i;
		}

		public virtual int getControllerSlot()
		{
			return this.controllerSlot;
		}

		public virtual void setControllerSlot(int i)
		{
			this.controllerSlot = i;
		}

		public virtual int getCacheMemoryDimmControllerSlot()
		{
			return this.cacheMemoryDimmControllerSlot;
		}

		public virtual void setCacheMemoryDimmControllerSlot(int i)
		{
			this.cacheMemoryDimmControllerSlot = i;
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// prepareLength returns the position of a placeholder length word that setLength fills
			// in after the fields are written; the order of the three putInt calls must match the
			// reads in xdrDecode.
			int lengthPosition = xdros.prepareLength();
			xdros.putInt(this.controllerTray);
			xdros.putInt(this.controllerSlot);
			xdros.putInt(this.cacheMemoryDimmControllerSlot);
			xdros.setLength(lengthPosition);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The length word is read before getPosition is evaluated, so end counts from just
			// after it: a length of 12 covers all three 4-byte ints.
			int end = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain: with a length of 8, the tray and slot
			// are set and cacheMemoryDimmControllerSlot keeps its earlier value.
			if (xdris.getPosition() < end)
			{
				this.controllerTray = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.controllerSlot = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.cacheMemoryDimmControllerSlot = xdris.getInt();
			}
			// Skips any bytes beyond the known fields, so a longer record leaves the stream at the
			// next item.
			xdris.skip(end - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected CacheMemoryDimmLocation(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(CacheMemoryDimmLocation cacheMemoryDimmLocation)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = cacheMemoryDimmLocation;
			return serializable;
		}

		private int controllerTray;

		private int controllerSlot;

		private int cacheMemoryDimmControllerSlot;

		private const long serialVersionUID = 1L;
	}
}
