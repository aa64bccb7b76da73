/*
 * Carries one mirror proxy reference as a length-prefixed XDR record, encoding it inside a length
 * slot and decoding it only if the record has room for it. The reference is created in both
 * constructors, so encoding a fresh object works without calling setMirrorVolume first. The copy
 * constructor gives the copy its own MirrorProxyRef built from the source's. getMirrorVolume hands
 * out the stored object itself, not a copy.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class DualMirrorPrimary : java.lang.Object, SYMbolAPIConstants, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		const long serialVersionUID = 1L;
		
		private MirrorProxyRef m_mirrorVolume;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DualMirrorPrimary()
		{
			m_mirrorVolume = new MirrorProxyRef();
		}

		// Throws NullReferenceException when dmp is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DualMirrorPrimary(DualMirrorPrimary dmp)
		{
			m_mirrorVolume = new MirrorProxyRef();
			// Replaces the new instance made on the line above with a copy of the source's
			// MirrorProxyRef.
			m_mirrorVolume = new MirrorProxyRef(dmp.m_mirrorVolume);
		}


		// Schema:
		//	struct dualMirrorPrimary {
		//        MirrorProxyRef mirrorVolume;
		//	};
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int __stream_size = xdros.prepareLength();
			
			m_mirrorVolume.xdrEncode(xdros);
			
			xdros.setLength(__stream_size);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Example: if the length read is 0, the position already equals the end, so the mirror
			// reference is not decoded and keeps its earlier contents, and the skip moves 0 bytes.
			int __xdr_len_expected = xdris.getInt() + xdris.getPosition();

			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_mirrorVolume.xdrDecode(xdris);
			}

			xdris.skip(__xdr_len_expected - xdris.getPosition());
		}

		public virtual MirrorProxyRef getMirrorVolume()
		{
			return m_mirrorVolume;
		}
		
		// Setting null makes a later xdrEncode throw, because the field is dereferenced there
		// without a check.
		public virtual void setMirrorVolume(MirrorProxyRef mpr)
		{
			m_mirrorVolume = mpr;
		}

		public static implicit operator java.io.Serializable(DualMirrorPrimary _Object)
		{
			return java.io.Serializable.Cast(_Object);
		}
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.writeObject(this, ___info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			GetObjectData(___info, ___context);
		}
		[HideFromJava]
		protected DualMirrorPrimary(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.readObject(this, ___info);
		}
	}
}
