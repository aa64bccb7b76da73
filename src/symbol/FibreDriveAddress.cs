/*
 * Stores a fibre drive address as two ints, channel and loop ID, and encodes them as an eight-byte
 * body behind a length prefix. The default constructor leaves both at 0, and no value is
 * range-checked. On decode each int is read only if the declared length still has room, so a
 * record that declares fewer bytes leaves the later field unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;

using java.lang;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class FibreDriveAddress : java.lang.Object, SYMbolAPIConstants, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		const long serialVersionUID = 1L;
		
		private int m_channel;
		private int m_loopID;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Channel is written before loop ID, and xdrDecode reads them back in that order.
			int __stream_size = xdros.prepareLength();
			
			xdros.putInt(m_channel);
			xdros.putInt(m_loopID);
			
			xdros.setLength(__stream_size);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FibreDriveAddress()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Worked case: a declared length of 4 reads the channel only and leaves the loop ID as
			// it was. A length of 8 reads both and skips 0, and 12 reads both and skips the last 4
			// bytes.
			int __xdr_len_expected = xdris.getInt() + xdris.getPosition();

			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_channel = xdris.getInt();
			}

			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_loopID = xdris.getInt();
			}

			xdris.skip(__xdr_len_expected - xdris.getPosition());
		}


		// Schema:
		//	struct fibreDriveAddress {
		//        int channel;
		//        int loopID;
		//	};
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FibreDriveAddress(FibreDriveAddress fda)
		{
			// Both values are plain ints, so the copy is fully independent of fda; a null fda
			// throws NullReferenceException.
			m_channel = fda.m_channel;
			m_loopID = fda.m_loopID;
		}


		public virtual int getChannel()
		{
			return m_channel;
		}
		
		public virtual void setChannel(int i)
		{
			m_channel = i;
		}

		public virtual int getLoopID()
		{
			return m_loopID;
		}
		
		public virtual void setLoopID(int i)
		{
			m_loopID = i;
		}

		public static implicit operator java.io.Serializable(FibreDriveAddress _Object)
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
		protected FibreDriveAddress(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.readObject(this, ___info);
		}
	}
}
