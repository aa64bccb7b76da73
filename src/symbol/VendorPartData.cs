/*
 * Holds four descriptive strings for a part and converts them to and from XDR inside a
 * length-prefixed body. xdrEncode writes the strings in a fixed order between prepareLength and
 * setLength. xdrDecode reads them back in that order only while bytes remain before the body's
 * end, then skips whatever is left, so a shorter body leaves the later strings unchanged and a
 * longer one is passed over. The copy constructor and accessors move string references, and .NET
 * serialization goes through the ikvm helper.
 */
using System;

using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol {
	[System.Serializable]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ImplementsAttribute(new String[] {
		         "devmgr.versioned.jrpc.XDRType",
		         "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class VendorPartData : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable, global::java.io.Serializable.__Interface {
		// vendorName
		private global::System.String vendorName;
		// partNumber
		private global::System.String partNumber;
		// revisionNumber
		private global::System.String revisionNumber;
		// serialNumber
		private global::System.String serialNumber;
		private const long serialVersionUID = 1L;
		// Constructor
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VendorPartData() {
		}
		// methods associated with XDRType
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
			// Starts the length-prefixed body; xdrDecode reads the completed prefix to know where
			// this body ends.
			int __length_pos = xdros.prepareLength();
			// The order here, vendor, part, revision, then serial, must match the order of reads
			// in xdrDecode.
			xdros.putString(this.vendorName);
			xdros.putString(this.partNumber);
			xdros.putString(this.revisionNumber);
			xdros.putString(this.serialNumber);
			// Completes the length prefix once all four strings are written.
			xdros.setLength(__length_pos);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
			// The length int is read before the position is taken, so the end offset counts from
			// just after the prefix; for example, reading 24 at position 4 gives an end of 28.
			int __st59 = xdris.getInt() + xdris.getPosition();
			// Each string is read only if the body has bytes left; once the body runs out, the
			// remaining fields keep their current values.
			if (xdris.getPosition() < __st59) {
				this.vendorName = xdris.getString();
			}
			if (xdris.getPosition() < __st59) {
				this.partNumber = xdris.getString();
			}
			if (xdris.getPosition() < __st59) {
				this.revisionNumber = xdris.getString();
			}
			if (xdris.getPosition() < __st59) {
				this.serialNumber = xdris.getString();
			}
			// Skips any unread bytes so the stream ends up just past this body; this is 0 when all
			// bytes were consumed.
			xdris.skip(__st59 - xdris.getPosition());
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VendorPartData(global::devmgr.versioned.symbol.VendorPartData vpd) {
			// Copies the four string references from vpd, which must not be null.
			this.vendorName = vpd.vendorName;
			this.partNumber = vpd.partNumber;
			this.revisionNumber = vpd.revisionNumber;
			this.serialNumber = vpd.serialNumber;
		}
		// Accessor methods for properties follow
		public virtual global::System.String getVendorName() {
			return this.vendorName;
		}
		public virtual void setVendorName(global::System.String str) {
			this.vendorName = str;
		}
		public virtual global::System.String getPartNumber() {
			return this.partNumber;
		}
		public virtual void setPartNumber(global::System.String str) {
			this.partNumber = str;
		}
		public virtual global::System.String getRevisionNumber() {
			return this.revisionNumber;
		}
		public virtual void setRevisionNumber(global::System.String str) {
			this.revisionNumber = str;
		}
		public virtual global::System.String getSerialNumber() {
			return this.serialNumber;
		}
		public virtual void setSerialNumber(global::System.String str) {
			this.serialNumber = str;
		}
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			// Leaves serialization of the four fields to the ikvm helper.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			this.GetObjectData(info, context);
		}
		[global::IKVM.Attributes.HideFromJava]
		protected VendorPartData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			// Deserialization constructor; it restores the fields through the ikvm helper.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
