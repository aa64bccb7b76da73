/*
 * Describes a drive download request: a file size and the list of drives it is for. xdrEncode
 * writes the size, a count and each DriveRef in turn inside a length frame. xdrDecode reads them
 * back, checking the count against the bytes left in the frame before allocating the array. The
 * copy constructor and the setters keep the caller's array reference rather than copying it.
 */
using System;
using devmgr.versioned.jrpc;
using @__ = devmgr.versioned.symbol.SYMbolAPIConstants.__Fields;
using @_ = devmgr.versioned.symbol.SYMbolAPIConstants;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class DriveDownloadSet : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveDownloadSet()
		{
		}
		
		// Only the array reference is copied, so the new object and the source share one array and
		// its DriveRef elements; a change through either shows in both.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveDownloadSet(global::devmgr.versioned.symbol.DriveDownloadSet dds)
		{
			global::devmgr.versioned.symbol.DriveDownloadSet _this = this;
			this.fileSize = dds.fileSize;
			this.driveList = dds.driveList;
		}
		
		public virtual int getFileSize()
		{
			return fileSize;
		}
		
		public virtual void setFileSize(int i)
		{
			fileSize = i;
		}
		
		public virtual global::devmgr.versioned.symbol.DriveRef[] getDriveList()
		{
			return driveList;
		}
		
		// Stores the array as given; null is accepted and later encodes as an empty list.
		public virtual void setDriveList(global::devmgr.versioned.symbol.DriveRef[] drarr)
		{
			driveList = drarr;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int i = xdros.prepareLength();
			xdros.putInt(fileSize);
			// A null list goes out with a count of 0, so it decodes as an empty array, not as
			// null.
			int j = driveList != null ? driveList.Length : 0;
			xdros.putInt(j);
			int k = 0;
			while (k < j)
			{
				// Each element writes its own encoding right after the count, in array order.
				driveList[k].xdrEncode(xdros);
				k++;
			}
			xdros.setLength(i);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end is the length word plus the position after it, as in the other framed
			// records.
			int i = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < i)
			{
				fileSize = xdris.getInt();
			}
			if (xdris.getPosition() < i)
			{
				int j = xdris.getInt();
				// Rejects a negative count and any count larger than the bytes left in the frame,
				// before allocating. Example: with the end at 140 and the position at 120 after
				// the count, 20 bytes remain, so 21 throws and 20 passes.
				if (j < 0 || j > i - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("drive list count out of range");
				}
				// A new array replaces any previous list, and each element is created fresh before
				// it is decoded.
				driveList = new global::devmgr.versioned.symbol.DriveRef[j];
				int k = 0;
				while (k < j)
				{
					driveList[k] = new global::devmgr.versioned.symbol.DriveRef();
					driveList[k].xdrDecode(xdris);
					k++;
				}
			}
			// Skips what is left of the frame so the next record starts in the right place.
			xdris.skip(i - xdris.getPosition());
		}
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.DriveDownloadSet A_0)
		{
			return new global::java.io.Serializable(A_0);
		}
		// The IKVM helper writes fileSize and driveList into the .NET SerializationInfo; the
		// explicit interface method below forwards here.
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
		protected DriveDownloadSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
		
		private int fileSize;
		
		private global::devmgr.versioned.symbol.DriveRef[] driveList;
		
		private const long serialVersionUID = (long) 1;
	}
}
