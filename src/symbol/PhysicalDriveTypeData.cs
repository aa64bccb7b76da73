/*
 * Pairs a PhysicalDriveType tag with SATA drive attributes, which appear on the XDR stream only
 * when the tag's value is 3. xdrEncode frames the record with a length word that prepareLength
 * reserves and setLength fills. xdrDecode turns that word into an end position, reads the tag,
 * reads the attributes when the tag selects them, then skips to the end. Decoding writes into the
 * existing tag and attributes objects rather than replacing them.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class PhysicalDriveTypeData : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{

		// Both objects are allocated up front because encode and decode call into them without
		// null checks. sataDriveAttributes is allocated even if the tag never selects it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PhysicalDriveTypeData()
		{
			this.phyDriveType = new global::devmgr.versioned.symbol.PhysicalDriveType();
			this.sataDriveAttributes = new global::devmgr.versioned.symbol.SataDriveAttributes();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			this.phyDriveType.xdrEncode(xdros);
			// For any tag other than 3, only the tag is written, and the record's length word
			// covers just that.
			if (this.phyDriveType.getValue() == 3)
			{
				this.sataDriveAttributes.xdrEncode(xdros);
			}
			xdros.setLength(num);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt consumes the length word before getPosition runs, so num marks the record's
			// end; a length of 8 that leaves position 100 gives 108.
			int num = xdris.getInt() + xdris.getPosition();
			this.phyDriveType.xdrDecode(xdris);
			// The attributes are read whenever the tag is 3, without first comparing the position
			// to num. With any other tag, the attributes object keeps whatever it held before, so
			// reusing an instance can leave stale attributes behind.
			if (this.phyDriveType.getValue() == 3)
			{
				this.sataDriveAttributes.xdrDecode(xdris);
			}
			// Moves past any bytes of the record that were not read, so the stream lands on the
			// next record.
			xdris.skip(num - xdris.getPosition());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PhysicalDriveTypeData(global::devmgr.versioned.symbol.PhysicalDriveTypeData pdtd)
		{
			this.phyDriveType = new global::devmgr.versioned.symbol.PhysicalDriveType();
			this.sataDriveAttributes = new global::devmgr.versioned.symbol.SataDriveAttributes();
			// The source's component objects are cloned, not shared.
			this.phyDriveType = new global::devmgr.versioned.symbol.PhysicalDriveType(pdtd.phyDriveType);
			this.sataDriveAttributes = new global::devmgr.versioned.symbol.SataDriveAttributes(pdtd.sataDriveAttributes);
		}

		public virtual global::devmgr.versioned.symbol.PhysicalDriveType getPhyDriveType()
		{
			return this.phyDriveType;
		}

		public virtual void setPhyDriveType(global::devmgr.versioned.symbol.PhysicalDriveType pdt)
		{
			this.phyDriveType = pdt;
		}

		public virtual global::devmgr.versioned.symbol.SataDriveAttributes getSataDriveAttributes()
		{
			return this.sataDriveAttributes;
		}

		public virtual void setSataDriveAttributes(global::devmgr.versioned.symbol.SataDriveAttributes sda)
		{
			this.sataDriveAttributes = sda;
		}

		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.PhysicalDriveTypeData _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected PhysicalDriveTypeData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		private global::devmgr.versioned.symbol.PhysicalDriveType phyDriveType;

		private global::devmgr.versioned.symbol.SataDriveAttributes sataDriveAttributes;

		private const long serialVersionUID = 1L;
	}
}
