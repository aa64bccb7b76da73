using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	/// <summary>
	/// Selects how a password is encrypted; sent as a bare integer without a length prefix.
	/// </summary>
	[Serializable]
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[SourceFile(null)]
	public class EncryptionType : System.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private int value;
		private const long serialVersionUID = 1L;
		// Codes 1 and 2 are the only ones defined here; decode stores any value it reads.
		public const int ENCRYPT_PKCS5_SHA1_DES = 1;
		public const int ENCRYPT_UNSPECIFIED = 2;
		/// <summary>Construct a new object.</summary>
		public EncryptionType()
		{
		}
		
		/// <summary>Encode this object onto a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		/// <summary>Decode this object off of a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		
		/// <summary>Construct an object that is a copy of another object.</summary>
		public EncryptionType(EncryptionType et)
		{
			value = et.value;
		}
		
		public EncryptionType(int i)
		{
			value = i;
		}
		
		public virtual void  setValue(int i)
		{
			value = i;
		}
		
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void  System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected EncryptionType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
