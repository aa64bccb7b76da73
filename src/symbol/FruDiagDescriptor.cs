/*
 * Holds the request side of a FRU diagnostic (test type, slot and test identifier) and moves it
 * across XDR as one length-prefixed record. xdrEncode writes the three fields in that order.
 * xdrDecode reads them back in the same order, each only while the position is still inside the
 * record, then skips to the record's end, so a record with fewer or more trailing fields still
 * leaves the stream aligned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using java.io;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class FruDiagDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private FruDiagTestType fruDiagTestType;

		private FruDiagTestIdentifier fruDiagTestIdentifier;

		private int slot;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagDescriptor()
		{
			// Both nested objects exist from the start because xdrDecode decodes into them in
			// place rather than creating new ones.
			fruDiagTestType = new FruDiagTestType();
			fruDiagTestIdentifier = new FruDiagTestIdentifier();
		}

		// Copies objects, not references, so the copy does not share its type and identifier with
		// the source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagDescriptor(FruDiagDescriptor fdd)
		{
			fruDiagTestType = new FruDiagTestType();
			fruDiagTestIdentifier = new FruDiagTestIdentifier();
			fruDiagTestType = new FruDiagTestType(fdd.fruDiagTestType);
			slot = fdd.slot;
			fruDiagTestIdentifier = new FruDiagTestIdentifier(fdd.fruDiagTestIdentifier);
		}

		public virtual FruDiagTestType getFruDiagTestType()
		{
			return fruDiagTestType;
		}

		public virtual void setFruDiagTestType(FruDiagTestType fdtt)
		{
			fruDiagTestType = fdtt;
		}

		public virtual int getSlot()
		{
			return slot;
		}

		public virtual void setSlot(int i)
		{
			slot = i;
		}

		public virtual FruDiagTestIdentifier getFruDiagTestIdentifier()
		{
			return fruDiagTestIdentifier;
		}

		public virtual void setFruDiagTestIdentifier(FruDiagTestIdentifier fdti)
		{
			fruDiagTestIdentifier = fdti;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The value from prepareLength is handed back to setLength only after all three fields
			// are written, so the length covers exactly what lies between.
			int num = xdros.prepareLength();
			fruDiagTestType.xdrEncode(xdros);
			xdros.putInt(slot);
			fruDiagTestIdentifier.xdrEncode(xdros);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The length word is read before getPosition runs, so num is the absolute end offset;
			// e.g. length 8 read leaving position 104 gives num 112, so type (104 to 108) and slot
			// (108 to 112) are read and the identifier keeps its current value.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				fruDiagTestType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				slot = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				fruDiagTestIdentifier.xdrDecode(xdris);
			}
			// Moves past any bytes the record holds beyond the fields read here, leaving the
			// stream at the start of the next item.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator Serializable(FruDiagDescriptor obj)
		{
			Serializable result = default(Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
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
		protected FruDiagDescriptor(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
