/*
 * Wraps one integer status cause that is written to and read from an XDR stream as a bare int,
 * with no length word around it. The constants list known causes from 1 to 30. No constant is
 * defined for 26, and 0, which the default constructor leaves in place, matches none of them.
 * Nothing validates the value: setValue, the int constructor and xdrDecode all store any int, so
 * callers that switch on the constants need a default branch. .NET serialization is handed to the
 * IKVM serialization helpers.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class DriveStatusCause : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveStatusCause()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Writes only the int, so the peer must read it the same way; there is no framing that
			// would let a reader skip unknown data.
			xdros.putInt(this.value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// There is no range check, so a cause such as 26 or a negative number decodes without
			// error.
			this.value = xdris.getInt();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveStatusCause(global::devmgr.versioned.symbol.DriveStatusCause dsc)
		{
			// A null source throws NullReferenceException; otherwise the copy shares nothing with
			// the source.
			this.value = dsc.value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveStatusCause(int i)
		{
			this.value = i;
		}

		public virtual int getValue()
		{
			return this.value;
		}

		public virtual void setValue(int i)
		{
			// Replaces the code in place, so anything holding a reference to this instance sees
			// the change.
			this.value = i;
		}

		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.DriveStatusCause _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}

		// Virtual so that a subclass can add to what .NET serialization stores; it is reached
		// through the explicit ISerializable member below.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Called by .NET deserialization. The IKVM helper fills the fields from info, so value
		// comes from the stored data rather than a constructor argument.
		[global::IKVM.Attributes.HideFromJava]
		protected DriveStatusCause(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		// Holds the raw cause code; getValue returns it without mapping it to a constant.
		private int value;

		private const long serialVersionUID = 1L;

		public const int DRIVE_CAUSE_NONE = 1;

		public const int DRIVE_CAUSE_USER_OP = 2;

		public const int DRIVE_CAUSE_WRITE_OP = 3;

		public const int DRIVE_CAUSE_UNCERTIFIED = 4;

		public const int DRIVE_CAUSE_SPEED_MISMATCH = 5;

		public const int DRIVE_CAUSE_BYPASS_UNKNOWN = 6;

		public const int DRIVE_CAUSE_WRONG_DRIVE_TYPE = 7;

		public const int DRIVE_CAUSE_INCOMPATIBLE_UPREV_DACSTORE = 8;

		public const int DRIVE_CAUSE_INCOMPATIBLE_DOWNREV_DACSTORE = 9;

		public const int DRIVE_CAUSE_INCOMPATIBLE_INTERNAL_ERROR = 10;

		public const int DRIVE_CAUSE_INCOMPATIBLE_SECTOR_SIZE_MISMATCH = 11;

		public const int DRIVE_CAUSE_INCOMPATIBLE_NATIVE_VG_REFERS_TO_FOREIGN_DRIVE = 12;

		public const int DRIVE_CAUSE_INCOMPATIBLE_FOREIGN_VG_REFERS_TO_NATIVE_DRIVE = 13;

		public const int DRIVE_CAUSE_INCOMPATIBLE_NATIVE_VG_FOREIGN_DRIVE_MUTUAL_REF = 14;

		public const int DRIVE_CAUSE_INCOMPATIBLE_VG_CLONED = 15;

		public const int DRIVE_CAUSE_INCOMPATIBLE_FOREIGN_DRIVE_INCONSISTENT = 16;

		public const int DRIVE_CAUSE_INCOMPATIBLE_VG_HAS_DRIVE_PART_OF_MULTIPLE_VGS = 17;

		public const int DRIVE_CAUSE_INCOMPATIBLE_FOREIGN_DRIVE_HAS_INCONSISTENT_ROLE = 18;

		public const int DRIVE_CAUSE_INCOMPATIBLE_VG_DRIVE_PART_OF_MULTIPLE_VGS = 19;

		public const int DRIVE_CAUSE_INCOMPATIBLE_FAILED_LEGACY_DRIVE = 20;

		public const int DRIVE_CAUSE_INCOMPATIBLE_DDF_OTHER_VENDOR = 21;

		public const int DRIVE_CAUSE_INCOMPATIBLE_DB_ADOPTION_FAILURE = 22;

		public const int DRIVE_CAUSE_LOCKED = 23;

		public const int DRIVE_CAUSE_INSUFFICIENT_DRIVE_CAPACITY = 24;

		public const int DRIVE_CAUSE_SUPERCAPACITOR_FAILURE = 25;

		public const int DRIVE_CAUSE_UNSUPPORTED_PROTOCOL_CONNECTION = 27;

		public const int DRIVE_CAUSE_UNSUPPORTED_CAPACITY = 28;

		public const int DRIVE_CAUSE_INVALID_LOCK_KEY_PRESENTED = 29;

		public const int DRIVE_CAUSE_INCOMPATIBLE_PI_TYPE = 30;
	}
}
