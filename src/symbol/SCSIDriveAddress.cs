/*
 * Holds a SCSI drive address as a channel and an ID, both plain ints, and carries them as a
 * length-prefixed XDR record whose body is the two ints in that order. Decoding tolerates a record
 * that declares fewer bytes than the two fields need by leaving the missing field untouched. It
 * tolerates one that declares more by skipping the surplus. No value is validated.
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
	public class SCSIDriveAddress : java.lang.Object, SYMbolAPIConstants, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		const long serialVersionUID = 1L;
		
		private int m_channel;
		private int m_id;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SCSIDriveAddress()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Channel must stay first and ID second here and in xdrDecode, since the wire carries
			// no field names.
			int __stream_size = xdros.prepareLength();
			
			xdros.putInt(m_channel);
			xdros.putInt(m_id);
			
			xdros.setLength(__stream_size);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Example: a record declaring length 8 with its length int at offset 20 ends at 32.
			// The channel is read at 24, the ID at 28, and skip(0) leaves the stream at 32.
			int __xdr_len_expected = xdris.getInt() + xdris.getPosition();

			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_channel = xdris.getInt();
			}

			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_id = xdris.getInt();
			}

			xdris.skip(__xdr_len_expected - xdris.getPosition());
		}


		// Schema:
		//	struct scsiDriveAddress {
		//        int channel;
		//        int id;
		//	};
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SCSIDriveAddress(SCSIDriveAddress scsida)
		{
			// Copies the two ints; a null argument throws NullReferenceException.
			m_channel = scsida.m_channel;
			m_id = scsida.m_id;
		}


		public virtual int getChannel()
		{
			return m_channel;
		}
		
		public virtual void setChannel(int i)
		{
			m_channel = i;
		}

		public virtual int getId()
		{
			return m_id;
		}
		
		public virtual void setId(int i)
		{
			m_id = i;
		}

		public static implicit operator java.io.Serializable(SCSIDriveAddress _Object)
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
		protected SCSIDriveAddress(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.readObject(this, ___info);
		}
	}
}
