/*
 * Wraps one integer result code from a drive download and carries it over XDR as a single bare int
 * with no length frame, so the enclosing record does the framing. The constants name codes 1
 * through 8. Neither setValue, the int constructor nor xdrDecode checks a value against them, so
 * any int is stored and passes through unchanged.
 */
using devmgr.versioned.jrpc;
using @__ = devmgr.versioned.symbol.SYMbolAPIConstants.__Fields;
using @_ = devmgr.versioned.symbol.SYMbolAPIConstants;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class DriveDownloadStatus : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// value starts at 0, which no DRIVE_DL_STAT constant uses, so a newly made object holds no
		// named result.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveDownloadStatus()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Exactly four bytes; the reader takes them back with one getInt in the same slot.
			xdros.putInt(this.value);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Takes the next int as it stands, with no range check against the constants.
			this.value = xdris.getInt();
		}
		
		// Copies the code from another instance; a null source throws when its field is read.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveDownloadStatus(global::devmgr.versioned.symbol.DriveDownloadStatus dds)
		{
			global::devmgr.versioned.symbol.DriveDownloadStatus _this = this;
			this.value = dds.value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveDownloadStatus(int i)
		{
			global::devmgr.versioned.symbol.DriveDownloadStatus _this = this;
			this.value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void setValue(int i)
		{
			value = i;
		}
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.DriveDownloadStatus A_0)
		{
			return new global::java.io.Serializable(A_0);
		}
		// The IKVM helper writes the value field into the .NET SerializationInfo; the explicit
		// interface method below forwards here.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object) this, info);
		}
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo A_1, global::System.Runtime.Serialization.StreamingContext A_2)
		{
			this.GetObjectData(A_1, A_2);
		}
		[global::IKVM.Attributes.HideFromJava]
		protected DriveDownloadStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
		
		// Named codes run from 1 to 8 without gaps; 0 has no name here.
		public const int DRIVE_DL_STAT_OKAY = (int) 1;
		
		public const int DRIVE_DL_STAT_INVALID_DRIVEREF = (int) 2;
		
		public const int DRIVE_DL_STAT_DUPLICATE_DRIVE = (int) 3;
		
		public const int DRIVE_DL_STAT_NOT_ATTEMPTED = (int) 4;
		
		public const int DRIVE_DL_STAT_INVALID_STATE = (int) 5;
		
		public const int DRIVE_DL_STAT_IN_PROGRESS = (int) 6;
		
		public const int DRIVE_DL_STAT_PARTIAL_UPDATE = (int) 7;
		
		public const int DRIVE_DL_STAT_FAILED_UPDATE = (int) 8;
		
		private int value;
		
		// Java serialization version for this class.
		private const long serialVersionUID = (long) 1;
	}
}
