/*
 * Carries a label as raw bytes and writes it to and reads it from XDR as variable-length opaque
 * data, passing 60 as the bound on both sides. Encode and decode must keep the same bound for a
 * round trip to match. Copying shares the byte array, and .NET serialization goes through IKVM's
 * helper.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using java.io;
using ikvm.@internal;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class UserAssignedLabel : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		public virtual byte[] getValue()
		{
			return this.value;
		}
		
		private byte[] value;
		
		private const long serialVersionUID = 1L;
		
		public UserAssignedLabel()
		{
		}
		
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The 60 here must stay equal to the one in xdrDecode.
			xdros.putVariableOpaque(this.value, 60);
		}
		
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Replaces the stored array with a new one read from the stream.
			this.value = xdris.getVariableOpaque(60);
		}
		
		public UserAssignedLabel(UserAssignedLabel ual)
		{
			// Shares the source's byte array, so later in-place edits affect both labels.
			this.value = ual.value;
		}
		
		public virtual void setValue(byte[] barr)
		{
			this.value = barr;
		}
		
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo P_0, StreamingContext P_1)
		{
			this.GetObjectData(P_0, P_1);
		}
		
		[HideFromJava]
		protected UserAssignedLabel(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
