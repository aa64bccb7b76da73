/*
 * Holds an array of MelEntry records and encodes it as a length-prefixed XDR body: a count
 * followed by each entry's own encoding. Decoding reads the declared length and reads the array
 * only if the body has room left for it. It then skips to the body's end, so an empty body leaves
 * events as it was and extra trailing bytes are ignored. The copy constructor, getter and setter
 * share the array reference rather than copying it.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class MelEntryList : object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MelEntryList()
			: base()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MelEntryList(devmgr.versioned.symbol.MelEntryList mel)
			: base()
		{
			// Both objects now refer to the same array, so changing an element through either one
			// is visible in both.
			events = mel.events;
		}

		public virtual devmgr.versioned.symbol.MelEntry[] getEvents()
		{
			return events;
		}

		public virtual void setEvents(devmgr.versioned.symbol.MelEntry[] mearr)
		{
			events = mearr;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			// null is sent as count 0; after the count, each entry writes its own body in array
			// order.
			int num2 = (events == null) ? 0 : events.Length;
			xdros.putInt(num2);
			int num3 = 0;
			while (num3 < num2)
			{
				events[num3].xdrEncode(xdros);
				num3++;
			}
			xdros.setLength(num);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Absolute end of the body; for example, a length of 0 followed by position 50 gives
			// 50, so nothing is read and events is not replaced.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// The count may not exceed the bytes remaining before the end, so 10 bytes left
				// allows at most 10 entries; a negative count also throws FormatException.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new System.FormatException("array length out of range");
				}
				events = new devmgr.versioned.symbol.MelEntry[num2];
				int num3 = 0;
				while (num3 < num2)
				{
					// Each slot gets a freshly constructed entry before decoding, so after a
					// successful decode the array holds no nulls.
					events[num3] = new devmgr.versioned.symbol.MelEntry();
					events[num3].xdrDecode(xdris);
					num3++;
				}
			}
			// Consumes whatever bytes the entries left unread, up to the body's end.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(devmgr.versioned.symbol.MelEntryList obj)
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

		private const long serialVersionUID = 1L;

		private devmgr.versioned.symbol.MelEntry[] events;

		[IKVM.Attributes.HideFromJava]
		protected MelEntryList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
