/*
 * Holds a byte array encoded as an XDR variable-length opaque. Encoding and decoding both pass 223
 * to the stream calls, so a written value reads back the same way. It also supports copying and
 * IKVM-backed .NET serialization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class IscsiName : global::java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Stays null after the no-argument constructor until setValue, xdrDecode or the copy
		// constructor assigns it.
		private byte[] value;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiName()
		{
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putVariableOpaque(value, 223);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Replaces the array reference with the one returned by the stream rather than filling
			// the existing array.
			value = xdris.getVariableOpaque(223);
		}

		// Only the reference is copied, so the new object and the source share one byte array, and
		// changes to its contents show in both.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiName(IscsiName @in)
		{
			value = @in.value;
		}

		// Returns the stored array itself, so callers that change it change this object.
		public virtual byte[] getValue()
		{
			return value;
		}

		public virtual void setValue(byte[] barr)
		{
			value = barr;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected IscsiName(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
