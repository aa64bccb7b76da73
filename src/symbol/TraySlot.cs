/*
 * Pairs a tray number with a slot number and moves them over XDR as a length-bracketed record,
 * tray first and then slot. xdrDecode uses the leading length to decide how many of the two ints
 * are present and skips any extra bytes, so records with more or fewer fields still leave the
 * stream positioned just after them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFileAttribute("TraySlot.java")]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class TraySlot : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private int tray;
		
		private int slot;
		
		private const long serialVersionUID = 1L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public TraySlot()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The tray-then-slot order here must match the read order in xdrDecode.
			int pos = xdros.prepareLength();
			xdros.putInt(tray);
			xdros.putInt(slot);
			xdros.setLength(pos);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// With a length of 8, both ints are read and skip(0) follows; with a length of 4, only
			// tray is read and slot keeps its previous value.
			int end = (xdris.getInt() + xdris.getPosition());
			if (xdris.getPosition() < end)
			{
				tray = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				slot = xdris.getInt();
			}
			// A length of 12 leaves four bytes after slot, and this call skips them.
			xdris.skip(end - xdris.getPosition());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public TraySlot(global::devmgr.versioned.symbol.TraySlot ts)
		{
			// Copies both ints, so the copies are independent; ts must not be null.
			tray = ts.tray;
			slot = ts.slot;
		}
		
		public virtual global::System.Int32 getTray()
		{
			return tray;
		}
		
		public virtual void setTray(int i)
		{
			tray = i;
		}
		
		public virtual global::System.Int32 getSlot()
		{
			return slot;
		}
		
		public virtual void setSlot(int i)
		{
			slot = i;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected TraySlot(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
