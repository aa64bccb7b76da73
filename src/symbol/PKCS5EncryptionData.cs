/*
 * Holds an iteration count, an eight-byte salt and a variable-length cipher text, and writes them
 * as a length-prefixed XDR record. The salt is sent as fixed opaque data with no length of its
 * own, while the cipher text carries its own length. Decoding reads each field only while inside
 * the record and skips any bytes left over.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable]
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[SourceFile(null)]
	public class PKCS5EncryptionData : System.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private int iterations;
		// Expected to be eight bytes, the size both encoder and decoder pass for it; null until
		// set.
		private byte[] salt;
		private byte[] cipherText;
		private const long serialVersionUID = 1L;
		public PKCS5EncryptionData()
		{
		}
		
		/// <summary>Encode this object onto a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int origin = xdros.prepareLength();
			xdros.putInt(iterations);
			// Fixed opaque: exactly 8 bytes go out with no length word, so the reader must request
			// the same 8.
			xdros.putFixedOpaque(salt, 8);
			xdros.putVariableOpaque(cipherText);
			xdros.setLength(origin);
		}
		
		/// <summary>Decode this object off of a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
				iterations = xdris.getInt();
			if (xdris.getPosition() < end)
				salt = xdris.getFixedOpaque(8);
			// A record that ends after the salt leaves cipherText as it was, which is null on a
			// new object.
			if (xdris.getPosition() < end)
				cipherText = xdris.getVariableOpaque();
			xdris.skip(end - xdris.getPosition());
		}
		
		/// <summary>Construct an object that is a copy of another object.</summary>
		public PKCS5EncryptionData(PKCS5EncryptionData pkcsed)
		{
			iterations = pkcsed.iterations;
			// Copies the array references, so the copy and the source share the same salt and
			// cipher-text arrays; changing bytes in one shows in the other.
			salt = pkcsed.salt;
			cipherText = pkcsed.cipherText;
		}
		
		public virtual int getIterations()
		{
			return iterations;
		}
		
		public virtual void  setIterations(int i)
		{
			iterations = i;
		}
		
		public virtual byte[] getSalt()
		{
			return salt;
		}
		
		public virtual void  setSalt(byte[] barr)
		{
			salt = barr;
		}
		
		public virtual byte[] getCipherText()
		{
			return cipherText;
		}
		
		public virtual void  setCipherText(byte[] barr)
		{
			cipherText = barr;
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
		protected PKCS5EncryptionData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
