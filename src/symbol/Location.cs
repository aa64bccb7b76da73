/*
 * Records where a component sits, as a tray reference, a slot number, a parent object reference
 * and a position, and converts it to and from a length-prefixed XDR record. xdrEncode writes the
 * tray, slot, parent and position in that order inside a length slot. xdrDecode reads the same
 * order, stops at the record end and skips any extra bytes. The default constructor creates both
 * references, so encoding and decoding can call them directly.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using java.io;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile((string) null)]
	public class Location : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Non-null from construction, because xdrEncode and xdrDecode call both references without
		// checks.
		private TrayRef trayRef;
		private ObjectReference locationParent;
		private int slot;
		private int locationPosition;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Location()
		{
			trayRef = new TrayRef();
			locationParent = new ObjectReference();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int lengthOffset = xdros.prepareLength();
			trayRef.xdrEncode(xdros);
			// Slot sits between the two references on the wire rather than after them as declared,
			// and xdrDecode reads it at the same point.
			xdros.putInt(slot);
			locationParent.xdrEncode(xdros);
			xdros.putInt(locationPosition);
			xdros.setLength(lengthOffset);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// End of this record in the stream: the length prefix added to the position just after
			// it; for example, prefix 24 at position 60 gives 84.
			int endPosition = xdris.getInt() + xdris.getPosition();
			// Fields are read only while position is below endPosition, so a record shorter than
			// this class expects leaves the later fields unchanged.
			if (xdris.getPosition() < endPosition)
			{
				trayRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				slot = xdris.getInt();
			}
			if (xdris.getPosition() < endPosition)
			{
				locationParent.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				locationPosition = xdris.getInt();
			}
			// Skips the trailing bytes of fields not read here, so the caller continues at the
			// next record.
			xdris.skip(endPosition - xdris.getPosition());
		}

		// Tray and parent references are duplicated rather than shared with the source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Location(Location l)
		{
			trayRef = new TrayRef();
			locationParent = new ObjectReference();
			trayRef = new TrayRef(l.trayRef);
			slot = l.slot;
			locationParent = new ObjectReference(l.locationParent);
			locationPosition = l.locationPosition;
		}

		public virtual TrayRef getTrayRef()
		{
			return trayRef;
		}

		public virtual void setTrayRef(TrayRef tr)
		{
			trayRef = tr;
		}

		public virtual int getSlot()
		{
			return slot;
		}

		public virtual void setSlot(int i)
		{
			slot = i;
		}

		public virtual ObjectReference getLocationParent()
		{
			return locationParent;
		}

		public virtual void setLocationParent(ObjectReference @or)
		{
			locationParent = @or;
		}

		public virtual int getLocationPosition()
		{
			return locationPosition;
		}

		public virtual void setLocationPosition(int i)
		{
			locationPosition = i;
		}

		// Wraps the location in the java.io.Serializable struct.
		public static implicit operator java.io.Serializable(Location location)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = (object) location;
			return serializable;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject((object) this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected Location(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject((object) this, info);
		}
	}
}
