/*
 * Describes a SAS drive by a device name and a variable-length array of port addresses, written as
 * a length-prefixed XDR record: the SasAddress, then a count, then each port address. A null array
 * is encoded as an empty one, but decoding creates a new array whenever the count is present, so a
 * round trip turns null into a zero-length array. The count read on decode is checked against the
 * bytes left in the record before any array is allocated.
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
	public class SasDriveAddress : java.lang.Object, SYMbolAPIConstants, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		const long serialVersionUID = 1L;
		
		private SasAddress m_deviceName;
		private SasDrivePortAddress[] m_drivePortAddresses;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasDriveAddress()
		{
			m_deviceName = new SasAddress();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int __stream_size = xdros.prepareLength();
			
			m_deviceName.xdrEncode(xdros);
			// Null and empty both give a count of 0, so nothing follows the count for either.
			int __drivePortAddresses_len = (m_drivePortAddresses == null) ? 0 : m_drivePortAddresses.Length;
			xdros.putInt(__drivePortAddresses_len);
			for (int __i = 0; __i < __drivePortAddresses_len; __i++)
			{
				// A null element in the array throws here, since each element is called without a
				// check.
				m_drivePortAddresses[__i].xdrEncode(xdros);
			}
			
			xdros.setLength(__stream_size);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int __xdr_len_expected = xdris.getInt() + xdris.getPosition();

			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_deviceName.xdrDecode(xdris);
			}

			if (xdris.getPosition() < __xdr_len_expected)
			{
				int __drivePortAddresses_len = xdris.getInt();
				int __remaining = __xdr_len_expected - xdris.getPosition();
				// Rejects negative counts and counts larger than the remaining bytes divided by 4,
				// treating each element as taking at least 4 bytes. With 20 bytes left, a count of
				// 5 passes and 6 throws. A count of 0 always passes.
				if (__drivePortAddresses_len < 0 || (__drivePortAddresses_len > 0 && __drivePortAddresses_len > __remaining / 4))
				{
					throw new java.lang.IllegalStateException("drivePortAddresses count " + __drivePortAddresses_len + " exceeds the encoded record length");
				}
				m_drivePortAddresses = new SasDrivePortAddress[__drivePortAddresses_len];
				for (int __i = 0; __i < __drivePortAddresses_len; __i++)
				{
					m_drivePortAddresses[__i] = new SasDrivePortAddress();
					m_drivePortAddresses[__i].xdrDecode(xdris);
				}
			}

			xdris.skip(__xdr_len_expected - xdris.getPosition());
		}


		// Schema:
		//	struct sasDriveAddress {
		//        SasAddress deviceName;
		//        SasDrivePortAddress drivePortAddresses<>;
		//	};
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasDriveAddress(SasDriveAddress sda)
		{
			// The device name is rebuilt from the source's through SasAddress's copy constructor,
			// but the port address array is assigned as is, so both objects share one array and
			// its elements. A null sda throws NullReferenceException.
			m_deviceName = new SasAddress();
			m_deviceName = new SasAddress(sda.m_deviceName);
			m_drivePortAddresses = sda.m_drivePortAddresses;
		}


		public virtual SasAddress getDeviceName()
		{
			return m_deviceName;
		}
		
		public virtual void setDeviceName(SasAddress sa)
		{
			m_deviceName = sa;
		}

		public virtual SasDrivePortAddress[] getDrivePortAddresses()
		{
			return m_drivePortAddresses;
		}
		
		public virtual void setDrivePortAddresses(SasDrivePortAddress[] sdpaarr)
		{
			m_drivePortAddresses = sdpaarr;
		}

		public static implicit operator java.io.Serializable(SasDriveAddress _Object)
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
		protected SasDriveAddress(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.readObject(this, ___info);
		}
	}
}
