/*
 * Carries an opaque controller reference token and moves it over XDR as exactly 12 raw bytes, with
 * no length word. xdrDecode fills the token from the input stream, and xdrEncode writes the same
 * 12-byte field back. The copy constructor and the setter store the given array reference without
 * copying it. .NET serialization goes to the Java-style Serialization helper in both directions.
 */
using System;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Serializable, global::IKVM.Attributes.Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	public class ControllerRef : global::java.lang.Object, XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		// Null until xdrDecode, the setter or the copy constructor assigns it.
		private byte[] refToken;

		private const long serialVersionUID = 1L;

		public virtual byte[] getRefToken()
		{
			return this.refToken;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ControllerRef()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]
	{
		"devmgr.versioned.jrpc.RPCError"
	})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The size 12 must match the one in xdrDecode, because fixed opaque data has no length
			// on the wire to show the reader where the field ends.
			xdros.putFixedOpaque(this.refToken, 12);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]
	{
		"devmgr.versioned.jrpc.RPCError"
	})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			this.refToken = xdris.getFixedOpaque(12);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ControllerRef(global::devmgr.versioned.symbol.ControllerRef cr)
		{
			// Both objects then share one array, so a change to its bytes shows through either of
			// them.
			this.refToken = cr.refToken;
		}

		public virtual void setRefToken(byte[] barr)
		{
			this.refToken = barr;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		// The explicit interface member forwards to the protected virtual method, so a subclass
		// can override what gets written.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// The deserialization constructor reverses GetObjectData by reading the fields back
		// through the same helper.
		[global::IKVM.Attributes.HideFromJava]
		protected ControllerRef(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
