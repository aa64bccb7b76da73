/*
 * Holds a MAC address as a byte array and converts it to and from XDR as exactly six opaque bytes,
 * with no element count and no body-length prefix, unlike the length-wrapped types. Because
 * nothing in the stream gives the size, reader and writer both rely on the fixed count of 6. The
 * copy constructor and accessors pass the array reference through, and .NET serialization goes
 * through the ikvm helper.
 */
using System;

using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol {
	[System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new String[] {
		         "devmgr.versioned.jrpc.XDRType",
		         "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class MacAddress : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable, global::java.io.Serializable.__Interface {
		// value
		private byte[] value;
		private const long serialVersionUID = 1L;
		// Constructor
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MacAddress() {
		}
		// methods associated with XDRType
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
			// Always writes a six-byte fixed opaque value with no length in front, so value is
			// expected to hold exactly six bytes.
			xdros.putFixedOpaque(this.value, 6);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
			// Reads exactly six bytes and replaces the stored array with the result.
			this.value = xdris.getFixedOpaque(6);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MacAddress(global::devmgr.versioned.symbol.MacAddress ma) {
			// Shares the source array rather than copying it, so changing a byte through either
			// object affects both; ma must not be null.
			this.value = ma.value;
		}
		// Accessor methods for properties follow
		public virtual byte[] getValue() {
			// Returns the stored array itself, so changing its bytes changes this address.
			return this.value;
		}
		public virtual void setValue(byte[] barr) {
			this.value = barr;
		}
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			// Leaves serialization of value to the ikvm helper.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			this.GetObjectData(info, context);
		}
		[global::IKVM.Attributes.HideFromJava]
		protected MacAddress(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			// Deserialization constructor; it restores value through the ikvm helper.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
