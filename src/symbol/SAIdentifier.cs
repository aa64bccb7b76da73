/*
 * Carries a world wide name as a variable-length opaque byte array and moves it over XDR.
 * xdrEncode writes a 4-byte length followed by the bytes, padded to a 4-byte boundary, and
 * xdrDecode reads that same layout back. The name can be any length, so it takes no size argument,
 * unlike a fixed-size field. The copy constructor and the setter share the array reference. .NET
 * serialization goes to the Java-style Serialization helper.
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
	public class SAIdentifier : global::java.lang.Object, XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		// Null until xdrDecode, the setter or the copy constructor assigns it.
		private byte[] worldWideName;

		private const long serialVersionUID = 1L;

		public virtual byte[] getWorldWideName()
		{
			return this.worldWideName;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAIdentifier()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]
	{
		"devmgr.versioned.jrpc.RPCError"
	})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// For example, a 5-byte name takes 12 bytes on the wire: a length word holding 5, then
			// the 5 bytes, then 3 zero bytes of padding.
			xdros.putVariableOpaque(this.worldWideName);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]
	{
		"devmgr.versioned.jrpc.RPCError"
	})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The array length comes from the length word in the stream, so the decoded name has
			// exactly the size that was encoded.
			this.worldWideName = xdris.getVariableOpaque();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAIdentifier(global::devmgr.versioned.symbol.SAIdentifier sai)
		{
			// The name array is shared and not copied, so changing its bytes changes both
			// identifiers.
			this.worldWideName = sai.worldWideName;
		}

		public virtual void setWorldWideName(byte[] barr)
		{
			this.worldWideName = barr;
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

		// The deserialization constructor reverses GetObjectData through the same helper.
		[global::IKVM.Attributes.HideFromJava]
		protected SAIdentifier(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
