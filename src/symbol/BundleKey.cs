/*
 * Holds a key record made of a version number, two submodel id strings, an SAIdentifier and a byte
 * digest, and encodes them in that order as one length-prefixed XDR record. The decoder reads the
 * same order back, taking each field only while the record's length lasts. It decodes saId into
 * the existing object and replaces the strings and digest with values taken from the stream.
 * Constructors always create the SAIdentifier, while the strings and digest start null until set
 * or decoded.
 */
using System;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable()]
	public class BundleKey : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public static implicit operator java.io.Serializable(BundleKey a)
		{
			java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BundleKey()
		{
			saId = new SAIdentifier();
		}
		
		/// <summary>
		/// The SA identifier is copied through its own copy constructor; the digest array is still
		/// shared with the source, so changing its contents through one changes the other.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BundleKey(BundleKey bk)
		{
			saId = new SAIdentifier();
			keyVersion = bk.keyVersion;
			sourceSubmodelId = bk.sourceSubmodelId;
			targetSubmodelId = bk.targetSubmodelId;
			saId = new SAIdentifier(bk.saId);
			digest = bk.digest;
		}
		
		public virtual int getKeyVersion()
		{
			return keyVersion;
		}
		
		public virtual void  setKeyVersion(int i)
		{
			keyVersion = i;
		}
		
		public virtual System.String getSourceSubmodelId()
		{
			return sourceSubmodelId;
		}
		
		public virtual void  setSourceSubmodelId(System.String str)
		{
			sourceSubmodelId = str;
		}
		
		public virtual System.String getTargetSubmodelId()
		{
			return targetSubmodelId;
		}
		
		public virtual void  setTargetSubmodelId(System.String str)
		{
			targetSubmodelId = str;
		}
		
		public virtual SAIdentifier getSaId()
		{
			return saId;
		}
		
		public virtual void  setSaId(SAIdentifier sai)
		{
			saId = sai;
		}
		
		/// <summary>
		/// Returns the stored array itself, so writing into it changes this key's digest and what
		/// xdrEncode sends.
		/// </summary>
		public virtual byte[] getDigest()
		{
			return digest;
		}
		
		/// <summary>
		/// Keeps the caller's array without copying, so later changes made by the caller show up
		/// here.
		/// </summary>
		public virtual void  setDigest(byte[] barr)
		{
			digest = barr;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// The length slot is reserved before the five fields and filled by setLength
			// afterwards. That byte count is what xdrDecode adds to its position to find the
			// record end.
			int lengthPosition = xdros.prepareLength();
			xdros.putInt(keyVersion);
			xdros.putString(sourceSubmodelId);
			xdros.putString(targetSubmodelId);
			saId.xdrEncode(xdros);
			// The digest goes out as XDR variable-length opaque data, which carries its own
			// length, so digests of any size fit.
			xdros.putVariableOpaque(digest);
			xdros.setLength(lengthPosition);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// The end is counted from just after the length word; with a length of 24 and the
			// stream at 4 after reading it, fields are read until position 28.
			int lengthPosition = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < lengthPosition)
			{
				keyVersion = xdris.getInt();
			}
			if (xdris.getPosition() < lengthPosition)
			{
				sourceSubmodelId = xdris.getString();
			}
			if (xdris.getPosition() < lengthPosition)
			{
				targetSubmodelId = xdris.getString();
			}
			if (xdris.getPosition() < lengthPosition)
			{
				// Decodes into the SAIdentifier the constructor created; the object is only filled
				// in here, never replaced.
				saId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < lengthPosition)
			{
				// The returned array replaces the held reference, so an array obtained earlier
				// from getDigest is no longer the one this key holds.
				digest = xdris.getVariableOpaque();
			}
            // Discards any bytes left in the record after the digest, so the stream lines up with
            // the next item.
            xdris.skip(lengthPosition - xdris.getPosition());
            }

        [IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		[IKVM.Attributes.HideFromJava]
		protected BundleKey(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private int keyVersion;
		private System.String sourceSubmodelId;
		private System.String targetSubmodelId;
		private SAIdentifier saId;
		private byte[] digest;
		private const long serialVersionUID = 1L;
	}
}
