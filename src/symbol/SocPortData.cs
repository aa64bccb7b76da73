/*
 * Groups a port's mode, the device connected to it and its diagnostic data, and moves all three
 * through XDR in one length-prefixed frame. Encoding writes the three in order. Decoding reads
 * each one only while the frame still has bytes left, then skips to the frame end. The shown
 * constructors create every member, with the copy constructor cloning each from its source, and
 * setters replace members by reference.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class SocPortData:java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The mark from prepareLength is passed to setLength after the three members, so the
			// frame's length covers what was written between them.
			int mark = xdros.prepareLength();
			socPortMode.xdrEncode(xdros);
			device.xdrEncode(xdros);
			socPortDiagData.xdrEncode(xdros);
			xdros.setLength(mark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocPortData()
		{
			this.socPortMode = new SocPortMode();
			this.device = new SocConnectedDevice();
			this.socPortDiagData = new SocPortDiagnosticData();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// len is the frame end: getInt consumes the prefix before getPosition is read.
			int len = xdris.getInt() + xdris.getPosition();
			// A frame that stops after the mode leaves device and socPortDiagData as they were.
			// One holding more than the three members ends at the skip below.
			if (xdris.getPosition() < len)
			{
				socPortMode.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				device.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				socPortDiagData.xdrDecode(xdris);
			}
			// Moves to len, so a caller reading the next field starts after this frame whether or
			// not every member was present.
			xdris.skip(len - xdris.getPosition());
		}
		
		/// <summary>
		/// Clones all three members from spd rather than sharing them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocPortData(SocPortData spd)
		{
			this.socPortMode = new SocPortMode();
			this.device = new SocConnectedDevice();
			this.socPortDiagData = new SocPortDiagnosticData();
			socPortMode = new SocPortMode(spd.socPortMode);
			device = new SocConnectedDevice(spd.device);
			socPortDiagData = new SocPortDiagnosticData(spd.socPortDiagData);
		}
		
		virtual public global::devmgr.versioned.symbol.SocPortMode getSocPortMode()
		{
			return socPortMode;
		}
		virtual public void  setSocPortMode(global::devmgr.versioned.symbol.SocPortMode spm)
		{
			socPortMode = spm;
		}
		virtual public global::devmgr.versioned.symbol.SocConnectedDevice getDevice()
		{
			return device;
		}
		virtual public void  setDevice(global::devmgr.versioned.symbol.SocConnectedDevice scd)
		{
			device = scd;
		}
		virtual public global::devmgr.versioned.symbol.SocPortDiagnosticData getSocPortDiagData()
		{
			return socPortDiagData;
		}
		virtual public void  setSocPortDiagData(global::devmgr.versioned.symbol.SocPortDiagnosticData spdd)
		{
			socPortDiagData = spdd;
		}

		/// <summary>
		/// xdrEncode calls each of these directly, so none may be null when it runs.
		/// </summary>
		private global::devmgr.versioned.symbol.SocPortMode socPortMode;
		private global::devmgr.versioned.symbol.SocConnectedDevice device;
		private global::devmgr.versioned.symbol.SocPortDiagnosticData socPortDiagData;
		//required for serialization
		private const long serialVersionUID = 1L;
		
		public static implicit operator global::java.io.Serializable(SocPortData a)
		{
			global::java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		
		[IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.writeObject(this, a);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[IKVM.Attributes.HideFromJava]
		protected SocPortData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.readObject(this, a);
		}
	}
}
