/*
 * Stores a drive address as a tagged union: a DriveType tag picks whether a SCSI address, a list
 * of Fibre addresses or a SAS address follows it on the XDR stream. xdrEncode wraps the record in
 * a length word, which it reserves with prepareLength and fills in with setLength. xdrDecode uses
 * that word to find the record's end, reads the tag and the chosen arm, then skips whatever
 * remains. Tag values other than 1, 2 and 4 carry no arm, so only the tag is written or read.
 * Decoding reuses the existing tag, SCSI and SAS objects, while the Fibre list is replaced with a
 * new array.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class DriveTypeData : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{

		// Allocates the three objects that encode and decode call into; fibre stays null, which
		// xdrEncode writes as an empty list.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveTypeData()
		{
			this.driveType = new global::devmgr.versioned.symbol.DriveType();
			this.sas = new global::devmgr.versioned.symbol.SasDriveAddress();
			this.scsi = new global::devmgr.versioned.symbol.SCSIDriveAddress();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			this.driveType.xdrEncode(xdros);
			// The switch must come after the tag's own encoding, because xdrDecode reads the tag
			// before it knows which arm to read.
			switch (this.driveType.getValue())
			{
			case 1:
				this.scsi.xdrEncode(xdros);
				break;
			case 2:
			{
				// A null array encodes as count 0, so after a round trip the receiver gets a
				// zero-length array rather than null.
				int num2 = (this.fibre == null) ? 0 : this.fibre.Length;
				xdros.putInt(num2);
				for (int i = 0; i < num2; i++)
				{
					this.fibre[i].xdrEncode(xdros);
				}
				break;
			}
			case 4:
				this.sas.xdrEncode(xdros);
				break;
			}
			xdros.setLength(num);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The length is read first and getPosition is evaluated after it, so num is the end of
			// this record. For example, a length of 12 that leaves the stream at position 40 gives
			// an end of 52.
			int num = xdris.getInt() + xdris.getPosition();
			this.driveType.xdrDecode(xdris);
			switch (this.driveType.getValue())
			{
			case 1:
				this.scsi.xdrDecode(xdris);
				break;
			case 2:
			{
				int num2 = xdris.getInt();
				// A count can't exceed the bytes left in the record, so a corrupt count fails
				// before the array is allocated; with end 52 and position 48, a count of 5 throws.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("fibre address count out of range");
				}
				this.fibre = new global::devmgr.versioned.symbol.FibreDriveAddress[num2];
				for (int i = 0; i < num2; i++)
				{
					this.fibre[i] = new global::devmgr.versioned.symbol.FibreDriveAddress();
					this.fibre[i].xdrDecode(xdris);
				}
				break;
			}
			case 4:
				this.sas.xdrDecode(xdris);
				break;
			}
			// Skipping to the recorded end moves past any bytes this code did not read, so the
			// next read starts at the following record.
			xdris.skip(num - xdris.getPosition());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveTypeData(global::devmgr.versioned.symbol.DriveTypeData dtd)
		{
			this.driveType = new global::devmgr.versioned.symbol.DriveType();
			this.sas = new global::devmgr.versioned.symbol.SasDriveAddress();
			this.scsi = new global::devmgr.versioned.symbol.SCSIDriveAddress();
			// driveType, sas and scsi are copied; the fibre array is shared with the source, so
			// changes to its elements made through either object show up in both.
			this.driveType = new global::devmgr.versioned.symbol.DriveType(dtd.driveType);
			this.fibre = dtd.fibre;
			this.sas = new global::devmgr.versioned.symbol.SasDriveAddress(dtd.sas);
			this.scsi = new global::devmgr.versioned.symbol.SCSIDriveAddress(dtd.scsi);
		}

		// Returns the live object, not a copy, so changing it changes what this record encodes.
		public virtual global::devmgr.versioned.symbol.DriveType getDriveType()
		{
			return this.driveType;
		}

		public virtual void setDriveType(global::devmgr.versioned.symbol.DriveType dt)
		{
			this.driveType = dt;
		}

		public virtual global::devmgr.versioned.symbol.FibreDriveAddress[] getFibre()
		{
			return this.fibre;
		}

		public virtual void setFibre(global::devmgr.versioned.symbol.FibreDriveAddress[] fdaarr)
		{
			this.fibre = fdaarr;
		}

		public virtual global::devmgr.versioned.symbol.SasDriveAddress getSas()
		{
			return this.sas;
		}

		public virtual void setSas(global::devmgr.versioned.symbol.SasDriveAddress sda)
		{
			this.sas = sda;
		}

		public virtual global::devmgr.versioned.symbol.SCSIDriveAddress getScsi()
		{
			return this.scsi;
		}

		public virtual void setScsi(global::devmgr.versioned.symbol.SCSIDriveAddress scsida)
		{
			this.scsi = scsida;
		}

		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.DriveTypeData _this)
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
		protected DriveTypeData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		private global::devmgr.versioned.symbol.DriveType driveType;

		private global::devmgr.versioned.symbol.SasDriveAddress sas;

		private global::devmgr.versioned.symbol.SCSIDriveAddress scsi;

		private global::devmgr.versioned.symbol.FibreDriveAddress[] fibre;

		private const long serialVersionUID = 1L;
	}
}
