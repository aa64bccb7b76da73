/*
 * Has the same layout and logic as DualMirrorPrimary: one MirrorProxyRef written as the whole body
 * of a length-prefixed XDR record. Encoding wraps the reference between prepareLength and
 * setLength so the body size can be recorded. Decoding reads that size and decodes the reference
 * only if some body remains. It then skips whatever the reference did not consume.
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
	public class DualMirrorSecondary : java.lang.Object, SYMbolAPIConstants, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		const long serialVersionUID = 1L;
		
		private MirrorProxyRef m_mirrorVolume;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DualMirrorSecondary()
		{
			m_mirrorVolume = new MirrorProxyRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DualMirrorSecondary(DualMirrorSecondary dms)
		{
			m_mirrorVolume = new MirrorProxyRef();
			// The copy gets its own copy of the source's MirrorProxyRef; the instance made just
			// above is discarded.
			m_mirrorVolume = new MirrorProxyRef(dms.m_mirrorVolume);
		}


		// Schema:
		//	struct dualMirrorSecondary {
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
			// Example: a length of 40 stored at offset 100 is read, leaving the position at 104,
			// so the end is 144. If the reference then consumes 32 bytes, the position is 136 and
			// skip(8) moves to 144.
			int __xdr_len_expected = xdris.getInt() + xdris.getPosition();

			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_mirrorVolume.xdrDecode(xdris);
			}
			
			xdris.skip(__xdr_len_expected - xdris.getPosition());
		}

		// Returns the live field, so callers who change it change this record.
		public virtual MirrorProxyRef getMirrorVolume()
		{
			return m_mirrorVolume;
		}
		
		public virtual void setMirrorVolume(MirrorProxyRef mpr)
		{
			m_mirrorVolume = mpr;
		}

		public static implicit operator java.io.Serializable(DualMirrorSecondary _Object)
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
		protected DualMirrorSecondary(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.readObject(this, ___info);
		}
	}
}
