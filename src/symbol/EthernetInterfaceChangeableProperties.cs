/*
 * Holds ten array-valued Ethernet interface settings and converts them to and from an XDR stream
 * through xdrEncode and xdrDecode. xdrEncode writes a length-prefixed body in which each array
 * appears, in fixed field order, as an element count followed by its elements. xdrDecode reads the
 * fields back in that same order but stops at the end of the body: a shorter body leaves the later
 * fields untouched, and any extra trailing bytes are skipped. checkLength limits each decoded
 * count to the bytes left in the body. Getters, setters and the copy constructor pass array
 * references through unchanged, and .NET serialization is forwarded to the ikvm serialization
 * helper.
 */
using System;

using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol {
	[System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new String[] {
		         "devmgr.versioned.jrpc.XDRType",
		         "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class EthernetInterfaceChangeableProperties : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable, global::java.io.Serializable.__Interface {
		// interfaceName
		private global::devmgr.versioned.symbol.VarLenString[] interfaceName;
		// ipv4Enabled
		private bool[] ipv4Enabled;
		// ipv4Address
		private global::devmgr.versioned.symbol.IpV4Address[] ipv4Address;
		// ipv4SubnetMask
		private global::devmgr.versioned.symbol.IpV4Address[] ipv4SubnetMask;
		// ipv4AddressConfigMethod
		private global::devmgr.versioned.symbol.IpV4ConfigMethod[] ipv4AddressConfigMethod;
		// ipv6Enabled
		private bool[] ipv6Enabled;
		// ipv6LocalAddress
		private global::devmgr.versioned.symbol.IpV6AddressData[] ipv6LocalAddress;
		// ipv6PortStaticRoutableAddress
		private global::devmgr.versioned.symbol.IpV6AddressData[] ipv6PortStaticRoutableAddress;
		// ipv6AddressConfigMethod
		private global::devmgr.versioned.symbol.IpV6ConfigMethod[] ipv6AddressConfigMethod;
		// configuredSpeedSetting
		private global::devmgr.versioned.symbol.EthernetSpeedSetting[] configuredSpeedSetting;
		// Java serialization version tag for this class; streams holding another value for this
		// class are rejected on deserialization.
		private const long serialVersionUID = 1L;
		// Constructor
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EthernetInterfaceChangeableProperties() {
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EthernetInterfaceChangeableProperties(global::devmgr.versioned.symbol.EthernetInterfaceChangeableProperties eicp) {
			// Copies each field reference, not the array contents, so this object and eicp share
			// the same arrays and an element changed through one is seen through the other; eicp
			// must not be null.
			this.interfaceName = eicp.interfaceName;
			this.ipv4Enabled = eicp.ipv4Enabled;
			this.ipv4Address = eicp.ipv4Address;
			this.ipv4SubnetMask = eicp.ipv4SubnetMask;
			this.ipv4AddressConfigMethod = eicp.ipv4AddressConfigMethod;
			this.ipv6Enabled = eicp.ipv6Enabled;
			this.ipv6LocalAddress = eicp.ipv6LocalAddress;
			this.ipv6PortStaticRoutableAddress = eicp.ipv6PortStaticRoutableAddress;
			this.ipv6AddressConfigMethod = eicp.ipv6AddressConfigMethod;
			this.configuredSpeedSetting = eicp.configuredSpeedSetting;
		}
		// Accessor methods for properties follow
		public virtual global::devmgr.versioned.symbol.VarLenString[] getInterfaceName() {
			// Returns the stored array itself, as every getter here does, so writing into the
			// returned array changes this object.
			return this.interfaceName;
		}
		public virtual void setInterfaceName(global::devmgr.versioned.symbol.VarLenString[] vlsarr) {
			// Stores the given reference as-is, as every setter here does; null is accepted and
			// xdrEncode writes it the same way as an empty array.
			this.interfaceName = vlsarr;
		}
		public virtual bool[] getIpv4Enabled() {
			return this.ipv4Enabled;
		}
		public virtual void setIpv4Enabled(bool[] barr) {
			this.ipv4Enabled = barr;
		}
		public virtual global::devmgr.versioned.symbol.IpV4Address[] getIpv4Address() {
			return this.ipv4Address;
		}
		public virtual void setIpv4Address(global::devmgr.versioned.symbol.IpV4Address[] ivaarr) {
			this.ipv4Address = ivaarr;
		}
		public virtual global::devmgr.versioned.symbol.IpV4Address[] getIpv4SubnetMask() {
			return this.ipv4SubnetMask;
		}
		public virtual void setIpv4SubnetMask(global::devmgr.versioned.symbol.IpV4Address[] ivaarr) {
			this.ipv4SubnetMask = ivaarr;
		}
		public virtual global::devmgr.versioned.symbol.IpV4ConfigMethod[] getIpv4AddressConfigMethod() {
			return this.ipv4AddressConfigMethod;
		}
		public virtual void setIpv4AddressConfigMethod(global::devmgr.versioned.symbol.IpV4ConfigMethod[] ivcmarr) {
			this.ipv4AddressConfigMethod = ivcmarr;
		}
		public virtual bool[] getIpv6Enabled() {
			return this.ipv6Enabled;
		}
		public virtual void setIpv6Enabled(bool[] barr) {
			this.ipv6Enabled = barr;
		}
		public virtual global::devmgr.versioned.symbol.IpV6AddressData[] getIpv6LocalAddress() {
			return this.ipv6LocalAddress;
		}
		public virtual void setIpv6LocalAddress(global::devmgr.versioned.symbol.IpV6AddressData[] ivadarr) {
			this.ipv6LocalAddress = ivadarr;
		}
		public virtual global::devmgr.versioned.symbol.IpV6AddressData[] getIpv6PortStaticRoutableAddress() {
			return this.ipv6PortStaticRoutableAddress;
		}
		public virtual void setIpv6PortStaticRoutableAddress(global::devmgr.versioned.symbol.IpV6AddressData[] ivadarr) {
			this.ipv6PortStaticRoutableAddress = ivadarr;
		}
		public virtual global::devmgr.versioned.symbol.IpV6ConfigMethod[] getIpv6AddressConfigMethod() {
			return this.ipv6AddressConfigMethod;
		}
		public virtual void setIpv6AddressConfigMethod(global::devmgr.versioned.symbol.IpV6ConfigMethod[] ivcmarr) {
			this.ipv6AddressConfigMethod = ivcmarr;
		}
		public virtual global::devmgr.versioned.symbol.EthernetSpeedSetting[] getConfiguredSpeedSetting() {
			return this.configuredSpeedSetting;
		}
		public virtual void setConfiguredSpeedSetting(global::devmgr.versioned.symbol.EthernetSpeedSetting[] essarr) {
			this.configuredSpeedSetting = essarr;
		}
		// methods associated with XDRType
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
			// Marks where the body starts; xdrDecode expects the body to begin with an int giving
			// the number of bytes that follow, and setLength at the end completes that prefix.
			int __length_pos = xdros.prepareLength();
			// A null array counts as length 0, so null and empty arrays encode identically; for
			// example, a null interfaceName writes a single 0 and no elements, and decoding that
			// yields a zero-length array, not null.
			int __i = this.interfaceName != null ? this.interfaceName.Length : 0;
			xdros.putInt(__i);
			for (int __j = 0; __j < __i; __j++) {
				// Each element is dereferenced to call its own xdrEncode, so the arrays must not
				// contain null entries.
				this.interfaceName[__j].xdrEncode(xdros);
			}
			__i = this.ipv4Enabled != null ? this.ipv4Enabled.Length : 0;
			xdros.putInt(__i);
			for (int __j = 0; __j < __i; __j++) {
				// Booleans have no xdrEncode of their own and are written directly by the stream.
				xdros.putBoolean(this.ipv4Enabled[__j]);
			}
			__i = this.ipv4Address != null ? this.ipv4Address.Length : 0;
			xdros.putInt(__i);
			for (int __j = 0; __j < __i; __j++) {
				this.ipv4Address[__j].xdrEncode(xdros);
			}
			__i = this.ipv4SubnetMask != null ? this.ipv4SubnetMask.Length : 0;
			xdros.putInt(__i);
			for (int __j = 0; __j < __i; __j++) {
				this.ipv4SubnetMask[__j].xdrEncode(xdros);
			}
			__i = this.ipv4AddressConfigMethod != null ? this.ipv4AddressConfigMethod.Length : 0;
			xdros.putInt(__i);
			for (int __j = 0; __j < __i; __j++) {
				this.ipv4AddressConfigMethod[__j].xdrEncode(xdros);
			}
			__i = this.ipv6Enabled != null ? this.ipv6Enabled.Length : 0;
			xdros.putInt(__i);
			for (int __j = 0; __j < __i; __j++) {
				xdros.putBoolean(this.ipv6Enabled[__j]);
			}
			__i = this.ipv6LocalAddress != null ? this.ipv6LocalAddress.Length : 0;
			xdros.putInt(__i);
			for (int __j = 0; __j < __i; __j++) {
				this.ipv6LocalAddress[__j].xdrEncode(xdros);
			}
			__i = this.ipv6PortStaticRoutableAddress != null ? this.ipv6PortStaticRoutableAddress.Length : 0;
			xdros.putInt(__i);
			for (int __j = 0; __j < __i; __j++) {
				this.ipv6PortStaticRoutableAddress[__j].xdrEncode(xdros);
			}
			__i = this.ipv6AddressConfigMethod != null ? this.ipv6AddressConfigMethod.Length : 0;
			xdros.putInt(__i);
			for (int __j = 0; __j < __i; __j++) {
				this.ipv6AddressConfigMethod[__j].xdrEncode(xdros);
			}
			__i = this.configuredSpeedSetting != null ? this.configuredSpeedSetting.Length : 0;
			xdros.putInt(__i);
			for (int __j = 0; __j < __i; __j++) {
				this.configuredSpeedSetting[__j].xdrEncode(xdros);
			}
			// Called after all ten fields, so the recorded length covers the whole body; anything
			// written after this call lies outside the length that xdrDecode reads.
			xdros.setLength(__length_pos);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
			// C# evaluates getInt before getPosition, so the end offset is the position just after
			// the length int plus that length; for example, reading 40 and then being at position
			// 8 gives an end of 48.
			int __st58 = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain before the end; once the body runs out,
			// the remaining fields keep their current values, which are null on a new instance.
			if (xdris.getPosition() < __st58) {
				// The count is read first and then validated against the bytes left before the
				// end, before any array is allocated.
				int __len_var = checkLength(xdris.getInt(), xdris, __st58);
				// A new array always replaces the current one; the old array is not reused or
				// filled.
				this.interfaceName = new global::devmgr.versioned.symbol.VarLenString[__len_var];
				for (int j = 0; j < __len_var; j++) {
					// Each element is created empty and then fills itself from the stream at the
					// current position.
					this.interfaceName[j] = new global::devmgr.versioned.symbol.VarLenString();
					this.interfaceName[j].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < __st58) {
				int __len_var = checkLength(xdris.getInt(), xdris, __st58);
				this.ipv4Enabled = new bool[__len_var];
				for (int j = 0; j < __len_var; j++) {
					this.ipv4Enabled[j] = xdris.getBoolean();
				}
			}
			if (xdris.getPosition() < __st58) {
				int __len_var = checkLength(xdris.getInt(), xdris, __st58);
				this.ipv4Address = new global::devmgr.versioned.symbol.IpV4Address[__len_var];
				for (int j = 0; j < __len_var; j++) {
					this.ipv4Address[j] = new global::devmgr.versioned.symbol.IpV4Address();
					this.ipv4Address[j].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < __st58) {
				int __len_var = checkLength(xdris.getInt(), xdris, __st58);
				this.ipv4SubnetMask = new global::devmgr.versioned.symbol.IpV4Address[__len_var];
				for (int j = 0; j < __len_var; j++) {
					this.ipv4SubnetMask[j] = new global::devmgr.versioned.symbol.IpV4Address();
					this.ipv4SubnetMask[j].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < __st58) {
				int __len_var = checkLength(xdris.getInt(), xdris, __st58);
				this.ipv4AddressConfigMethod = new global::devmgr.versioned.symbol.IpV4ConfigMethod[__len_var];
				for (int j = 0; j < __len_var; j++) {
					this.ipv4AddressConfigMethod[j] = new global::devmgr.versioned.symbol.IpV4ConfigMethod();
					this.ipv4AddressConfigMethod[j].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < __st58) {
				int __len_var = checkLength(xdris.getInt(), xdris, __st58);
				this.ipv6Enabled = new bool[__len_var];
				for (int j = 0; j < __len_var; j++) {
					this.ipv6Enabled[j] = xdris.getBoolean();
				}
			}
			if (xdris.getPosition() < __st58) {
				int __len_var = checkLength(xdris.getInt(), xdris, __st58);
				this.ipv6LocalAddress = new global::devmgr.versioned.symbol.IpV6AddressData[__len_var];
				for (int j = 0; j < __len_var; j++) {
					this.ipv6LocalAddress[j] = new global::devmgr.versioned.symbol.IpV6AddressData();
					this.ipv6LocalAddress[j].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < __st58) {
				int __len_var = checkLength(xdris.getInt(), xdris, __st58);
				this.ipv6PortStaticRoutableAddress = new global::devmgr.versioned.symbol.IpV6AddressData[__len_var];
				for (int j = 0; j < __len_var; j++) {
					this.ipv6PortStaticRoutableAddress[j] = new global::devmgr.versioned.symbol.IpV6AddressData();
					this.ipv6PortStaticRoutableAddress[j].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < __st58) {
				int __len_var = checkLength(xdris.getInt(), xdris, __st58);
				this.ipv6AddressConfigMethod = new global::devmgr.versioned.symbol.IpV6ConfigMethod[__len_var];
				for (int j = 0; j < __len_var; j++) {
					this.ipv6AddressConfigMethod[j] = new global::devmgr.versioned.symbol.IpV6ConfigMethod();
					this.ipv6AddressConfigMethod[j].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < __st58) {
				int __len_var = checkLength(xdris.getInt(), xdris, __st58);
				this.configuredSpeedSetting = new global::devmgr.versioned.symbol.EthernetSpeedSetting[__len_var];
				for (int j = 0; j < __len_var; j++) {
					this.configuredSpeedSetting[j] = new global::devmgr.versioned.symbol.EthernetSpeedSetting();
					this.configuredSpeedSetting[j].xdrDecode(xdris);
				}
			}
			// Moves past any bytes the fields above did not consume, so the stream ends up just
			// after this body; for example, with end 48 and position 40 it skips 8 bytes, and when
			// every byte was read it skips 0.
			xdris.skip(__st58 - xdris.getPosition());
		}
		private static int checkLength(int len, global::devmgr.versioned.jrpc.XDRInputStream xdris, int end) {
			// Rejects negative counts and counts larger than the bytes left before end, which caps
			// the array allocation; for example, with end 100 and position 60 a count of 41 throws
			// and a count of 40 passes.
			if (len < 0 || len > end - xdris.getPosition()) {
				// Fails with IllegalArgumentException rather than RPCError, so callers catching
				// only RPCError will not catch this.
				throw new global::java.lang.IllegalArgumentException("array length out of range: " + len);
			}
			return len;
		}
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			// Leaves field-by-field serialization to the ikvm helper instead of writing entries
			// into info here.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			// The explicit interface implementation forwards to the protected virtual method so
			// that subclasses can override the behaviour.
			this.GetObjectData(info, context);
		}
		[global::IKVM.Attributes.HideFromJava]
		protected EthernetInterfaceChangeableProperties(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			// Deserialization constructor; it fills the fields from info through the ikvm helper
			// rather than through any setter.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
