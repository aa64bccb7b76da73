/*
 * Holds the state of one Ethernet port and moves it across a length-prefixed XDR remote-call
 * format. xdrEncode writes the fields in a fixed order inside a length slot. xdrDecode reads them
 * back in that same order, stops at the stated length and skips anything beyond it, so the two
 * methods must always change together. The nested objects are created by the constructors and
 * decoded in place. .NET serialization is handed to IKVM's Java-style object serialization.
 */
using System;
using IKVM.Attributes;

#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 1591
#pragma warning disable 1717
#pragma warning disable 1718

namespace devmgr.versioned.symbol {

	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class EthernetInterfaceData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable {

		// Lets an instance be passed wherever a java.io.Serializable is expected, through the
		// Serializable cast helper.
		public static implicit operator java.io.Serializable(EthernetInterfaceData o) {
			return java.io.Serializable.Cast(o);
		}

		private VendorPartData partData;
		private MacAddress macAddress;
		private InterfaceSpeed currentInterfaceSpeed;
		private InterfaceSpeed maximumInterfaceSpeed;
		private LinkStatus linkStatus;
		private bool fullDuplex;
		private int maximumFramePayloadSize;
		// Stays null until it is set or decoded; xdrEncode writes a null array as a count of zero.
		private InterfaceSpeed[] supportedInterfaceSpeeds;
		private bool autoconfigSupport;

		// Java serialization version tag; changing it makes forms serialized earlier incompatible.
		private const long serialVersionUID = 1L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EthernetInterfaceData() {
			EthernetInterfaceData _ = this;
			// Every nested object starts non-null because xdrEncode calls into each one without a
			// null check, so setting one to null makes encoding throw.
			partData = new VendorPartData();
			macAddress = new MacAddress();
			currentInterfaceSpeed = new InterfaceSpeed();
			maximumInterfaceSpeed = new InterfaceSpeed();
			linkStatus = new LinkStatus();
		}

		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EthernetInterfaceData(EthernetInterfaceData eid) {
			EthernetInterfaceData _ = this;
			partData = new VendorPartData();
			macAddress = new MacAddress();
			currentInterfaceSpeed = new InterfaceSpeed();
			maximumInterfaceSpeed = new InterfaceSpeed();
			linkStatus = new LinkStatus();
			// The supportedInterfaceSpeeds array is shared rather than copied, so writes to its
			// elements show through both objects. A null eid throws on this first read.
			this.partData = new VendorPartData(eid.partData);
			this.macAddress = new MacAddress(eid.macAddress);
			this.fullDuplex = eid.fullDuplex;
			this.maximumFramePayloadSize = eid.maximumFramePayloadSize;
			this.currentInterfaceSpeed = new InterfaceSpeed(eid.currentInterfaceSpeed);
			this.maximumInterfaceSpeed = new InterfaceSpeed(eid.maximumInterfaceSpeed);
			this.linkStatus = new LinkStatus(eid.linkStatus);
			this.supportedInterfaceSpeeds = eid.supportedInterfaceSpeeds;
			this.autoconfigSupport = eid.autoconfigSupport;
		}

		public virtual VendorPartData getPartData() {
			return partData;
		}

		public virtual void setPartData(VendorPartData vpd) {
			partData = vpd;
		}

		public virtual MacAddress getMacAddress() {
			return macAddress;
		}

		public virtual void setMacAddress(MacAddress ma) {
			macAddress = ma;
		}

		public virtual bool getFullDuplex() {
			return fullDuplex;
		}

		public virtual void setFullDuplex(bool b) {
			bool flag = b;
			fullDuplex = flag;
		}

		public virtual int getMaximumFramePayloadSize() {
			return maximumFramePayloadSize;
		}

		public virtual void setMaximumFramePayloadSize(int i) {
			maximumFramePayloadSize = i;
		}

		public virtual InterfaceSpeed getCurrentInterfaceSpeed() {
			return currentInterfaceSpeed;
		}

		public virtual void setCurrentInterfaceSpeed(InterfaceSpeed @is) {
			currentInterfaceSpeed = @is;
		}

		public virtual InterfaceSpeed getMaximumInterfaceSpeed() {
			return maximumInterfaceSpeed;
		}

		public virtual void setMaximumInterfaceSpeed(InterfaceSpeed @is) {
			maximumInterfaceSpeed = @is;
		}

		public virtual LinkStatus getLinkStatus() {
			return linkStatus;
		}

		public virtual void setLinkStatus(LinkStatus ls) {
			linkStatus = ls;
		}

		public virtual InterfaceSpeed[] getSupportedInterfaceSpeeds() {
			return supportedInterfaceSpeeds;
		}

		public virtual void setSupportedInterfaceSpeeds(InterfaceSpeed[] isarr) {
			supportedInterfaceSpeeds = isarr;
		}

		public virtual bool getAutoconfigSupport() {
			return autoconfigSupport;
		}

		public virtual void setAutoconfigSupport(bool b) {
			bool flag = b;
			autoconfigSupport = flag;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
			// Reserves a length slot ahead of the body; setLength at the end fills it in, and
			// xdrDecode uses that length to find where the record ends.
			int num = xdros.prepareLength();
			partData.xdrEncode(xdros);
			macAddress.xdrEncode(xdros);
			// The wire order differs from the field declaration order: duplex and payload size
			// come before the speeds, and xdrDecode must read in exactly this order.
			xdros.putBoolean(fullDuplex);
			xdros.putInt(maximumFramePayloadSize);
			currentInterfaceSpeed.xdrEncode(xdros);
			maximumInterfaceSpeed.xdrEncode(xdros);
			linkStatus.xdrEncode(xdros);
			// A null array is sent as a count of zero with no elements; a null element inside the
			// array throws when its xdrEncode is called.
			int num2 = ((supportedInterfaceSpeeds != null) ? supportedInterfaceSpeeds.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++) {
				supportedInterfaceSpeeds[i].xdrEncode(xdros);
			}
			xdros.putBoolean(autoconfigSupport);
			xdros.setLength(num);
		}

		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
			// The end offset is the length word plus the position after reading it: a length of 40
			// read at offset 0 leaves the position at 4, so the record ends at 44.
			int num = xdris.getInt() + xdris.getPosition();
			// Each field is read only while data remains, so a shorter record from a sender with
			// fewer fields leaves the rest at their current values.
			if (xdris.getPosition() < num) {
				partData.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num) {
				macAddress.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num) {
				fullDuplex = xdris.getBoolean();
			}
			if (xdris.getPosition() < num) {
				maximumFramePayloadSize = xdris.getInt();
			}
			if (xdris.getPosition() < num) {
				currentInterfaceSpeed.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num) {
				maximumInterfaceSpeed.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num) {
				linkStatus.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num) {
				int num2 = xdris.getInt();
				// Rejects a negative count, or one larger than the bytes left before the end,
				// which bounds the array allocation: with the end at 44 and the position at 20,
				// any count over 24 throws.
				if (num2 < 0 || num2 > num - xdris.getPosition()) {
					throw new java.lang.IllegalArgumentException("Invalid supported interface speed count: " + num2);
				}
				supportedInterfaceSpeeds = new InterfaceSpeed[num2];
				for (int i = 0; i < num2; i++) {
					supportedInterfaceSpeeds[i] = new InterfaceSpeed();
					supportedInterfaceSpeeds[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num) {
				autoconfigSupport = xdris.getBoolean();
			}
			// Moves past any trailing fields this class does not read, leaving the stream at the
			// start of the next item.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			// Hands the fields to IKVM's Java-style writeObject.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		// Deserialization constructor paired with GetObjectData; readObject restores the fields
		// from info.
		[HideFromJava]
		protected EthernetInterfaceData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		// Explicit interface member that forwards to the protected virtual method, so subclasses
		// can override it.
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1) {
			this.GetObjectData(p0, p1);
		}
	}
}
#pragma warning restore 108
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 1591
#pragma warning restore 1717
#pragma warning restore 1718
