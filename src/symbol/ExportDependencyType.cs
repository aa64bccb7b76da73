/*
 * Holds one int that tags which kind of export dependency a record describes, written and read as
 * a single bare XDR integer with no length prefix. Named codes run from 1 to 7; nothing here
 * checks a value against them.
 */
using System;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute("ExportDependencyType.java")]
	public class ExportDependencyType : global::java.lang.Object, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::devmgr.versioned.jrpc.XDRType, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// A new default instance holds 0, which matches none of the named codes, so an unset type
		// encodes as 0 rather than any named code.
		private int value;
		private const long serialVersionUID = (long)1L;
		public const int EXPORT_DEPENDENCY_SNAPSHOT = 1;
		public const int EXPORT_DEPENDENCY_VOLUME_COPY = 2;
		public const int EXPORT_DEPENDENCY_METADATA = 3;
		public const int EXPORT_DEPENDENCY_MIRROR_PAIR = 4;
		public const int EXPORT_DEPENDENCY_HOST_MAPPING = 5;
		public const int EXPORT_DEPENDENCY_PERSISTENT_RESERVATION = 6;
		public const int EXPORT_DEPENDENCY_RAID6_SUPPORT = 7;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportDependencyType()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportDependencyType(global::devmgr.versioned.symbol.ExportDependencyType edt)
		{
			this.value = edt.value;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportDependencyType(int i)
		{
			// Stores i as given, including values outside 1 to 7.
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
			// Writes only the int, four bytes, so the enclosing record's decoder must read this at
			// the same spot in its field sequence.
			xdros.putInt(this.value);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads exactly one int and no framing; an unknown code is kept as the raw number.
			this.value = xdris.getInt();
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Serialization is left to the IKVM helper, which writes this object's fields into
			// info; the matching protected constructor reads them back.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Forwards the interface call to the protected virtual method so a subclass override
			// takes effect.
			this.GetObjectData(info, context);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected ExportDependencyType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
