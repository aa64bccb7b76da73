/*
 * Carries a lock key ID and a passphrase as raw byte arrays and encodes them as one length-framed
 * XDR record. The key ID is written as variable-length opaque data, and the passphrase as a fixed
 * 40-byte opaque field. On decode, each field is read only while the position is below the limit
 * set by the leading length. A shorter record leaves the later fields unchanged, and any extra
 * bytes are skipped.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class KeyIDInfo : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private byte[] lockKeyID;
		private byte[] passPhrase;
		private const long serialVersionUID = 1L;

		// Both arrays start null, because xdrDecode assigns new arrays rather than filling
		// existing ones.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KeyIDInfo()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KeyIDInfo(devmgr.versioned.symbol.KeyIDInfo kidi)
		{
			// The arrays are assigned by reference, so the copy and the source share the same
			// bytes.
			lockKeyID = kidi.lockKeyID;
			passPhrase = kidi.passPhrase;
		}

		/**
		 * The lockKeyID for this volume.
		 *
		 * @return
		 *      lock key id for this volume.
		 */
		public virtual byte[] getLockKeyID()
		{
			return lockKeyID;
		}

		/**
		 * The lockKeyID for this volume.
		 *
		 * @param barr
		 *      new lock key id for this volume.
		 */
		public virtual void setLockKeyID(byte[] barr)
		{
			lockKeyID = barr;
		}

		/**
		 * The passphrase for this volume.
		 *
		 * @return
		 *      the passphrase for this volume.
		 */
		public virtual byte[] getPassPhrase()
		{
			return passPhrase;
		}

		/**
		 * The passphrase for this volume.
		 *
		 * @param barr
		 *      the new passphrase for this volume.
		 */
		public virtual void setPassPhrase(byte[] barr)
		{
			passPhrase = barr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int here = xdros.prepareLength();
			xdros.putVariableOpaque(lockKeyID);
			// A fixed opaque field has no length of its own on the wire, so the reader must use
			// the same size of 40.
			xdros.putFixedOpaque(passPhrase, 40);
			xdros.setLength(here);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The limit is the length value added to the position just after it is read.
			int limit = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < limit)
			{
				lockKeyID = xdris.getVariableOpaque();
			}
			if (xdris.getPosition() < limit)
			{
				passPhrase = xdris.getFixedOpaque(40);
			}
			// Passes over any bytes left inside the record after the known fields.
			xdris.skip(limit - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected KeyIDInfo(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
