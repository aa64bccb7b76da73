/*
 * Carries an overall return code and an array of per-drive statuses, encoded as one
 * length-prefixed XDR record. The return code goes first, then a count, then each drive status.
 * xdrDecode reads them in that order, and only while bytes remain before the record end. The
 * return code is decoded into the ReturnCode instance already held, while the status array is
 * always replaced by a newly built one.
 */
using ikvm.@internal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol{
	
	
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType","devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable()]
	[SourceFile(null)]
	public class DriveFirmwareStatus : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		
		private const long serialVersionUID = (long) 1L;
		
		// Both constructors create this object so that encoding and in-place decoding have
		// something to work on. After setOverallStatus(null), xdrEncode and xdrDecode throw when
		// they call into it.
		private ReturnCode overallStatus;
		
		private DriveDownloadDriveStatus[] driveStatus;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveFirmwareStatus() : 
				base()
		{
			this.overallStatus = new ReturnCode();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveFirmwareStatus(DriveFirmwareStatus dfs) : 
				base()
		{
			this.overallStatus = new ReturnCode();
			// Replaces the fresh instance just made with a copy of the source's return code; the
			// status array is still shared rather than copied.
			this.overallStatus = new ReturnCode(dfs.overallStatus);
			this.driveStatus = dfs.driveStatus;
		}
		
		public virtual ReturnCode getOverallStatus()
		{
			return this.overallStatus;
		}
		
		public virtual void setOverallStatus(ReturnCode rc)
		{
			this.overallStatus = rc;
		}
		
		public virtual DriveDownloadDriveStatus[] getDriveStatus()
		{
			return this.driveStatus;
		}
		
		public virtual void setDriveStatus(DriveDownloadDriveStatus[] dddsarr)
		{
			this.driveStatus = dddsarr;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			// The return code comes before the count, and xdrDecode depends on that order, so both
			// methods must change together.
			this.overallStatus.xdrEncode(xdros);
			// A null array is sent as count 0 with no elements following.
			int count = this.driveStatus != null?this.driveStatus.Length:0;
			xdros.putInt(count);
			int index = 0;
			while (true)
			{
				if (index >= count)
				{
					break;
				}
				this.driveStatus[index].xdrEncode(xdros);
				index++;
			}
			xdros.setLength(lengthMark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				// Decodes into the existing object instead of allocating a new one. A ReturnCode
				// passed to setOverallStatus is therefore overwritten in place.
				this.overallStatus.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// Rejects a count larger than the bytes left before end. For example, 8 remaining
				// bytes with a count of 9 throws before the array is created.
				if (count > end - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
				}
				this.driveStatus = new DriveDownloadDriveStatus[count];
				int index = 0;
				while (true)
				{
					if (index >= count)
					{
						break;
					}
					this.driveStatus[index] = new DriveDownloadDriveStatus();
					this.driveStatus[index].xdrDecode(xdris);
					index++;
				}
			}
			// Skips any unread trailing bytes. When the fields used up the record exactly, this is
			// skip(0).
			xdris.skip(end - xdris.getPosition());
		}
		
        public static implicit operator java.io.Serializable(DriveFirmwareStatus obj)
		{
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
            return result;
		}
		
		
		[HideFromJava]
		protected virtual void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected  DriveFirmwareStatus(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
