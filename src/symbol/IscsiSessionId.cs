/*
 * Holds a byte array encoded as an XDR fixed-length opaque. Encoding and decoding both use the
 * count 6, so reads stay aligned with writes. Unlike the record types, there is no length prefix
 * or skip step. It also supports copying and IKVM-backed .NET serialization.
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
	public class IscsiSessionId : global::java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Null after the no-argument constructor until setValue, xdrDecode or the copy constructor
		// assigns it.
		private byte[] value;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiSessionId()
		{
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putFixedOpaque(value, 6);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Assigns the array the stream returns instead of writing into the current one.
			value = xdris.getFixedOpaque(6);
		}

		// Copies the reference only, so both objects share one array, and a change to its bytes
		// shows in both.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiSessionId(IscsiSessionId isi)
		{
			value = isi.value;
		}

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
		protected IscsiSessionId(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
