/*
 * Wraps a single int priority code that travels as one bare XDR integer, with no length prefix,
 * and can also pass through .NET serialization by way of the IKVM helpers. The two constants name
 * the codes 0 and 1, but neither the constructors nor setValue check against them, so any int is
 * kept and sent as is.
 */
using System;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute("EventPriority.java")]
	public class EventPriority : global::java.lang.Object, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::devmgr.versioned.jrpc.XDRType, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Starts at 0 under the default constructor, which equals EVENT_PRIORITY_CRITICAL, so an
		// unset priority encodes as critical.
		private int value;
		private const long serialVersionUID = (long)1L;
		public const int EVENT_PRIORITY_CRITICAL = 0;
		public const int EVENT_PRIORITY_INFO = 1;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EventPriority()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EventPriority(global::devmgr.versioned.symbol.EventPriority ep)
		{
			this.value = ep.value;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EventPriority(int i)
		{
			this.value = i;
		}
		public virtual int getValue()
		{
			return this.value;
		}
		public virtual void setValue(int i)
		{
			this.value = i;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Writes exactly four bytes and no framing, so a containing record must place this at
			// the same point in its field order that its decoder reads it back.
			xdros.putInt(this.value);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads one int with no range check; a value other than 0 or 1 is stored unchanged.
			this.value = xdris.getInt();
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// The explicit interface method forwards to the protected virtual one so a subclass can
		// override how its state is written.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected EventPriority(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
