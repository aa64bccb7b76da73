/*
 * Wraps a single int port-state code, with named constants 1 to 5, and writes it to an XDR stream
 * as one bare int with no length prefix, unlike the record types that carry one.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ikvm.@internal;
namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.SourceFile("IbPortState.java")]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable()]
	public class IbPortState : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Codes run from 1 to 5. Nothing here checks value against them, and the default
		// constructor leaves value at 0, which matches none.
		public const int IB_PORT_STATE_INITIALIZE = 1;
		public const int IB_PORT_STATE_ARM = 2;
		public const int IB_PORT_STATE_ACTIVE = 3;
		public const int IB_PORT_STATE_DEFER = 4;
		public const int IB_PORT_STATE_DOWN = 5;
		public IbPortState()
		{
		}
		// Writes only the int, so the reader must take exactly one int back at this position.
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		public IbPortState(devmgr.versioned.symbol.IbPortState ips)
		{
			value = ips.value;
		}
		// Stores any int without checking it, including codes outside the constants above.
		public IbPortState(int i)
		{
			value = i;
		}

		public static implicit operator global::java.io.Serializable(IbPortState o)
		{
			return global::java.io.Serializable.Cast(o);
		}
		
		// Returns the raw int; callers compare it against the constants above.
		public virtual int getValue()
		{
			return value;
		}
		public virtual void  setValue(int i)
		{
			value = i;
		}
		protected virtual void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void  System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		protected IbPortState(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private int value;
		private const long serialVersionUID = 1L;
	}
}
