/*
 * Holds an 8-byte opaque value and writes it to, or reads it from, an XDR stream as fixed-length
 * opaque data with no length prefix, so its encoded size is fixed by the 8 alone. The copy
 * constructor and the accessors pass the same byte array along instead of copying it. Java-style
 * serialization goes through the IKVM runtime helpers.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Timers;

using IKVM.Attributes;

using devmgr.versioned.jrpc;


namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	[Serializable]
	public class IbServiceId : Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public IbServiceId()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The array is expected to hold exactly 8 bytes, the fixed size that the decoder reads
			// back.
			xdros.putFixedOpaque(this.value, 8);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Replaces the stored array with a new one read from the stream.
			this.value = xdris.getFixedOpaque(8);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public IbServiceId(IbServiceId isi)
		{
			// Shares the source's array, so a change to its bytes shows in both objects.
			this.value = isi.value;
		}
		
		public virtual byte[] getValue()
		{
			return this.value;
		}
		
		public virtual void setValue(byte[] barr)
		{
			this.value = barr;
		}
		
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The explicit interface method forwards to the protected virtual one, so a subclass
			// can change what is written.
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected IbServiceId(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private byte[] value;
		private const long serialVersionUID = 1L;
	}
}
