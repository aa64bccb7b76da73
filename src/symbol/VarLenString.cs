/*
 * Wraps a single string so it can be sent as an XDRType, writing and reading it through the
 * stream's own string methods. There is no body-length wrapper, so the reader must consume exactly
 * what putString wrote, and no trailing bytes are skipped. Arrays of this type appear as the
 * interfaceName field of EthernetInterfaceChangeableProperties, where each element is created
 * empty and then decoded. A copy constructor, accessors and ikvm-backed .NET serialization
 * complete the type.
 */
using System;

using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol {
	[System.Serializable]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ImplementsAttribute(new String[] {
		         "devmgr.versioned.jrpc.XDRType",
		         "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class VarLenString : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable, global::java.io.Serializable.__Interface {
		// value
		private global::System.String value;
		private const long serialVersionUID = 1L;
		// methods associated with XDRType
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
			// Writes the string directly with no prepareLength/setLength pair around it, so the
			// encoded form is whatever putString writes for value.
			xdros.putString(this.value);
		}
		// Constructor
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VarLenString() {
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
			// Replaces value with the next string in the stream; nothing bounds or checks how far
			// the read goes.
			this.value = xdris.getString();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VarLenString(global::devmgr.versioned.symbol.VarLenString vls) {
			// Takes over the source's string reference; vls must not be null.
			this.value = vls.value;
		}
		// Accessor methods for property follow
		public virtual global::System.String getValue() {
			return this.value;
		}
		public virtual void setValue(global::System.String str) {
			this.value = str;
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
		protected VarLenString(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			// Deserialization constructor; it restores value through the ikvm helper.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
