/*
 * Holds a variable-length opaque value limited to 40 bytes and exchanges it with an XDR stream as
 * variable-length opaque data, which puts the length ahead of the bytes. The copy constructor and
 * the accessors share the byte array instead of copying it. Java-style serialization is delegated
 * to the IKVM runtime helpers.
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
	public class IbServiceName : Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public IbServiceName()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// 40 is passed as the maximum length, so the value must hold at most 40 bytes; the
			// decoder reads with the same limit.
			xdros.putVariableOpaque(this.value, 40);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Replaces the stored array with a new one sized by the length read from the stream.
			this.value = xdris.getVariableOpaque(40);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public IbServiceName(IbServiceName isn)
		{
			// Assigns the same array reference, so both objects see any later change to its bytes.
			this.value = isn.value;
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
		protected IbServiceName(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private byte[] value;
		private const long serialVersionUID = 1L;
	}
}
