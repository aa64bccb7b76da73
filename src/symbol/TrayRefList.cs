/*
 * Wraps an array of TrayRef values for XDR and .NET serialization. The array is encoded as an
 * element count followed by each element, all inside a length-prefixed record. Decoding builds a
 * fresh array of new TrayRef objects from that count.
 */
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class TrayRefList : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private TrayRef[] trayRef;
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrayRefList()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int lengthPosition = xdros.prepareLength();
			// A null array is written as count 0, so decoding it gives an empty array, not null.
			int count = trayRef != null ? trayRef.Length : 0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				trayRef[i].xdrEncode(xdros);
			}
			xdros.setLength(lengthPosition);
		}
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// A record with no bytes leaves trayRef as it was, including null.
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// Rejects a negative count and any count larger than the bytes left. With 8 bytes
				// left, a count of 9 throws before any array is allocated.
				if (count < 0 || count > end - xdris.getPosition())
				{
					throw new System.IO.InvalidDataException("Tray reference count " + count + " does not fit the encoded data.");
				}
				// Replaces any previous array instead of filling it.
				trayRef = new TrayRef[count];
				for (int i = 0; i < count; i++)
				{
					trayRef[i] = new TrayRef();
					trayRef[i].xdrDecode(xdris);
				}
			}
			// Skips bytes after the last element, up to end.
			xdris.skip(end - xdris.getPosition());
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrayRefList(TrayRefList trl)
		{
			// Shares trl's array rather than copying it, so changing an element through either
			// list changes both.
			trayRef = trl.trayRef;
		}
		public virtual TrayRef[] getTrayRef()
		{
			return trayRef;
		}
		public virtual void setTrayRef(TrayRef[] trarr)
		{
			trayRef = trarr;
		}
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_0, StreamingContext A_1)
		{
			Serialization.writeObject(this, A_0);
		}
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		[HideFromJava]
		protected TrayRefList(SerializationInfo A_0, StreamingContext A_1)
		{
			Serialization.readObject(this, A_0);
		}
	}
}
