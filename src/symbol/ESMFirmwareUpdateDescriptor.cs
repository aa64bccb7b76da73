/*
 * Pairs a tray reference with a firmware update descriptor and moves both as one length-prefixed
 * XDR record, tray first. Both parts are created in the constructors. The copy constructor builds
 * new ones from the source's through each type's copy constructor, so the copy does not share
 * those objects with the source. Decoding reads the tray, then the update descriptor, only while
 * the declared record length still has bytes left, then skips any remainder, so the two methods
 * must keep the same field order.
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
	public class ESMFirmwareUpdateDescriptor : java.lang.Object, SYMbolAPIConstants, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		const long serialVersionUID = 1L;
		
		private TrayRef m_trayRef;
		private FirmwareUpdateDescriptor m_firmwareUpdateDescriptor;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ESMFirmwareUpdateDescriptor()
		{
			m_trayRef = new TrayRef();
			m_firmwareUpdateDescriptor = new FirmwareUpdateDescriptor();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ESMFirmwareUpdateDescriptor(ESMFirmwareUpdateDescriptor esmfud)
		{
			m_trayRef = new TrayRef();
			m_firmwareUpdateDescriptor = new FirmwareUpdateDescriptor();
			// Both fields then hold copies of the source's tray and update details, made through
			// their own copy constructors.
			m_trayRef = new TrayRef(esmfud.m_trayRef);
			m_firmwareUpdateDescriptor = new FirmwareUpdateDescriptor(esmfud.m_firmwareUpdateDescriptor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The length recorded by setLength covers everything both nested objects write between
			// these two calls.
			int __stream_size = xdros.prepareLength();
			
			m_trayRef.xdrEncode(xdros);
			m_firmwareUpdateDescriptor.xdrEncode(xdros);
			
			xdros.setLength(__stream_size);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int __xdr_len_expected = xdris.getInt() + xdris.getPosition();

			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_trayRef.xdrDecode(xdris);
			}

			// Checked again because the tray may have consumed the whole declared length, in which
			// case the update descriptor keeps whatever it held before.
			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_firmwareUpdateDescriptor.xdrDecode(xdris);
			}

			xdris.skip(__xdr_len_expected - xdris.getPosition());
		}


		// Schema:
		//	struct ESMFirmwareUpdateDescriptor {
		//        TrayRef trayRef;
		//        FirmwareUpdateDescriptor firmwareUpdateDescriptor;
		//	};
		public virtual TrayRef getTrayRef()
		{
			return m_trayRef;
		}

		// Stores the given object without copying; a null value makes xdrEncode throw when it
		// reaches this field.
		public virtual void setTrayRef(TrayRef tr)
		{
			m_trayRef = tr;
		}
		
		public virtual FirmwareUpdateDescriptor getFirmwareUpdateDescriptor()
		{
			return m_firmwareUpdateDescriptor;
		}
		
		public virtual void setFirmwareUpdateDescriptor(FirmwareUpdateDescriptor fud)
		{
			m_firmwareUpdateDescriptor = fud;
		}

		public static implicit operator java.io.Serializable(ESMFirmwareUpdateDescriptor _Object)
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
		protected ESMFirmwareUpdateDescriptor(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.readObject(this, ___info);
		}
	}
}
