/*
 * Reports the result of a drive download for one drive by pairing a drive reference with a
 * DriveDownloadStatus code. It travels over XDR as a length-framed record: xdrEncode writes the
 * reference then the status, and xdrDecode reads them back in that order up to the frame end and
 * skips the rest. The constructors create both nested objects and decoding fills them in place,
 * while the setters swap in the caller's own objects.
 */
using devmgr.versioned.jrpc;
using @__ = devmgr.versioned.symbol.SYMbolAPIConstants.__Fields;
using @_ = devmgr.versioned.symbol.SYMbolAPIConstants;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class DriveDownloadDriveStatus : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Creates both nested objects so that xdrDecode has targets to decode into; the status
		// code starts at 0, which none of the DRIVE_DL_STAT constants use.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveDownloadDriveStatus()
		{
			global::devmgr.versioned.symbol.DriveDownloadDriveStatus _this = this;
			this.driveRef = new global::devmgr.versioned.symbol.DriveRef();
			this.status = new global::devmgr.versioned.symbol.DriveDownloadStatus();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveDownloadDriveStatus(global::devmgr.versioned.symbol.DriveDownloadDriveStatus ddds)
		{
			global::devmgr.versioned.symbol.DriveDownloadDriveStatus _this = this;
			this.driveRef = new global::devmgr.versioned.symbol.DriveRef();
			this.status = new global::devmgr.versioned.symbol.DriveDownloadStatus();
			// The copy clones the source's drive reference and status objects rather than sharing
			// them.
			this.driveRef = new global::devmgr.versioned.symbol.DriveRef(ddds.driveRef);
			this.status = new global::devmgr.versioned.symbol.DriveDownloadStatus(ddds.status);
		}
		
		public virtual global::devmgr.versioned.symbol.DriveRef getDriveRef()
		{
			return driveRef;
		}
		
		// Keeps the caller's reference as is, so changes to that DriveRef show up in this record
		// and in its next encoding.
		public virtual void setDriveRef(global::devmgr.versioned.symbol.DriveRef dr)
		{
			driveRef = dr;
		}
		
		public virtual global::devmgr.versioned.symbol.DriveDownloadStatus getStatus()
		{
			return status;
		}
		
		public virtual void setStatus(global::devmgr.versioned.symbol.DriveDownloadStatus dds)
		{
			status = dds;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Wraps both fields in one frame whose length setLength fills in from the
			// prepareLength marker; xdrDecode uses it to find the record end.
			int i = xdros.prepareLength();
			// The drive reference goes first and the status second, matching the order xdrDecode
			// reads them.
			driveRef.xdrEncode(xdros);
			status.xdrEncode(xdros);
			xdros.setLength(i);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end is the length word plus the position after reading it; a record that stops
			// before the status leaves the status already held.
			int i = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < i)
			{
				// The position is checked only before each field starts, so the DriveRef decoder
				// alone decides how many bytes it reads.
				driveRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i)
			{
				// DriveDownloadStatus reads one bare int, so this step consumes four bytes when
				// there is room in the frame.
				status.xdrDecode(xdris);
			}
			// Drops any trailing bytes in the frame so the caller continues right after this
			// record.
			xdris.skip(i - xdris.getPosition());
		}
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.DriveDownloadDriveStatus A_0)
		{
			return new global::java.io.Serializable(A_0);
		}
		// The IKVM helper writes driveRef and status into the .NET SerializationInfo; the explicit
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
		protected DriveDownloadDriveStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
		
		private global::devmgr.versioned.symbol.DriveRef driveRef;
		
		private global::devmgr.versioned.symbol.DriveDownloadStatus status;
		
		// Java serialization version for this class.
		private const long serialVersionUID = (long) 1;
	}
}
