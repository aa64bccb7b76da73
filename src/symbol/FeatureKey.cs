/*
 * Carries a feature key made of a key version, a nested Capability, a nested SAIdentifier and a
 * variable-length digest byte array. It travels over the RPC link as one length-framed XDR record
 * in that field order, and each nested object writes and reads its own part of the stream. The
 * nested objects are allocated up front and decoded in place. They must therefore stay non-null
 * for encoding and decoding to work.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[SourceFile("@(#)FeatureKey.java"), ImplementsAttribute(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	}), Serializable]
	public class FeatureKey : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private Capability capability;

		private SAIdentifier saId;

		private int keyVersion;

		private byte[] digest;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureKey()
		{
			// Allocated here because xdrDecode calls xdrDecode on the existing objects rather than
			// creating new ones.
			this.capability = new Capability();
			this.saId = new SAIdentifier();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureKey(FeatureKey fk)
		{
			this.capability = new Capability();
			this.saId = new SAIdentifier();
			this.keyVersion = fk.keyVersion;
			// Replaces the fresh instances with copies of the source's nested objects; the digest
			// array is still shared.
			this.capability = new Capability(fk.capability);
			this.saId = new SAIdentifier(fk.saId);
			this.digest = fk.digest;
		}

		public virtual int getKeyVersion()
		{
			return this.keyVersion;
		}

		public virtual void setKeyVersion(int i)
		{
			this.keyVersion = i;
		}

		public virtual Capability getCapability()
		{
			return this.capability;
		}

		public virtual void setCapability(Capability c)
		{
			this.capability = c;
		}

		public virtual SAIdentifier getSaId()
		{
			return this.saId;
		}

		public virtual void setSaId(SAIdentifier sai)
		{
			this.saId = sai;
		}

		public virtual byte[] getDigest()
		{
			return this.digest;
		}

		public virtual void setDigest(byte[] barr)
		{
			this.digest = barr;
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int x = xdros.prepareLength();
			xdros.putInt(this.keyVersion);
			this.capability.xdrEncode(xdros);
			this.saId.xdrEncode(xdros);
			// Writes the digest as variable-length opaque data, whose length travels with the
			// bytes, so xdrDecode can read it back without knowing the size in advance.
			xdros.putVariableOpaque(this.digest);
			xdros.setLength(x);
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Computes where this record ends from its leading body size. Each field below is read
			// only while the position is before that end, so a record that stops early leaves the
			// remaining fields as they were.
			int xdrlength = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < xdrlength)
			{
				this.keyVersion = xdris.getInt();
			}
			if (xdris.getPosition() < xdrlength)
			{
				this.capability.xdrDecode(xdris);
			}
			if (xdris.getPosition() < xdrlength)
			{
				this.saId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < xdrlength)
			{
				this.digest = xdris.getVariableOpaque();
			}
			// Skips any bytes the record holds beyond the four known fields, keeping the stream
			// aligned to the next record.
			xdris.skip(xdrlength - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(FeatureKey o)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = o;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected FeatureKey(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
