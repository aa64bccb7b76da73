/*
 * Wraps one int that carries a component replacement method code and moves it between objects, an
 * XDR stream and .NET serialization. The int is written and read as a single bare XDR integer with
 * no length word, so the encoder and any reader of the same slot must agree on its place in the
 * enclosing record. The two constants name the known codes, 1 and 2, but nothing here checks that
 * the stored value is one of them.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class ComponentReplacementMethod : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Holds the code; an instance built by the parameterless constructor keeps the default 0,
		// which matches neither named code.
		private int value;

		private const long serialVersionUID = 1L;

		public const int COMP_RPLC_METHOD_REPLACE_PARENT = 1;

		public const int COMP_RPLC_METHOD_REPLACE_SELF = 2;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComponentReplacementMethod()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComponentReplacementMethod(global::devmgr.versioned.symbol.ComponentReplacementMethod crm)
		{
			// Copies the int from the source instance, so a null source throws here.
			this.value = crm.value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComponentReplacementMethod(int i)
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
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Writes the code as one XDR integer with no length prefix, so it cannot be extended
			// later without changing every reader.
			xdros.putInt(this.value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Overwrites the value with the next integer in the stream; codes other than 1 and 2
			// are kept as they are.
			this.value = xdris.getInt();
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// .NET serialization goes through the IKVM helper, which writes the object's fields
			// into info; the protected constructor below reads them back the same way.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected ComponentReplacementMethod(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
