/*
 * Holds an array of drive download sets and an online flag, and converts them to and from one
 * length-prefixed XDR record. xdrEncode writes a count, then each set in order, then the flag.
 * xdrDecode reads them back in the same order, only while bytes remain in the record, so a shorter
 * record leaves later fields as they were. The copy constructor shares the source's array instead
 * of copying it. The remaining members let the object pass through Java and .NET serialization.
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
	public class DriveFirmwareDownload : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		
		private const long serialVersionUID = (long) 1L;
		
		// May be null. xdrEncode then writes a count of 0, and decoding that record gives an empty
		// array, not null.
		private DriveDownloadSet[] downloadSet;
		
		private bool online;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveFirmwareDownload()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveFirmwareDownload(DriveFirmwareDownload dfd)
		{
			// Copies the array reference only, so both objects see later changes to its elements.
			this.downloadSet = dfd.downloadSet;
			this.online = dfd.online;
		}
		
		public virtual DriveDownloadSet[] getDownloadSet()
		{
			return this.downloadSet;
		}
		
		public virtual void setDownloadSet(DriveDownloadSet[] ddsarr)
		{
			this.downloadSet = ddsarr;
		}
		
		public virtual bool getOnline()
		{
			return this.online;
		}
		
		public virtual void setOnline(bool b)
		{
			int flag = b?1:0;
			this.online = (flag != 0);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// The mark goes to setLength only after the last field, so the stored length covers
			// every field written in between. xdrDecode reads that length back as its first int.
			int lengthMark = xdros.prepareLength();
			int count = this.downloadSet != null?this.downloadSet.Length:0;
			xdros.putInt(count);
			int index = 0;
			while (true)
			{
				if (index >= count)
				{
					break;
				}
				// Every element up to count must be non-null, because each element encodes itself.
				this.downloadSet[index].xdrEncode(xdros);
				index++;
			}
			xdros.putBoolean(this.online);
			xdros.setLength(lengthMark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// end is the absolute position just past this record. For example, a length of 8 read
			// from position 0 leaves the position at 4, so end is 12.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// The count must fit in the remaining record bytes; a negative value throws when the
				// array is created.
				if (count > end - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
				}
				this.downloadSet = new DriveDownloadSet[count];
				int index = 0;
				while (true)
				{
					if (index >= count)
					{
						break;
					}
					this.downloadSet[index] = new DriveDownloadSet();
					this.downloadSet[index].xdrDecode(xdris);
					index++;
				}
			}
			if (xdris.getPosition() < end)
			{
				this.online = xdris.getBoolean();
			}
			// Moves past any bytes in the record beyond the fields read here, so the next read
			// starts exactly at end.
			xdris.skip(end - xdris.getPosition());
		}
		
        public static implicit operator java.io.Serializable(DriveFirmwareDownload obj)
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
		
		// Forwards to the protected virtual method, so subclasses override GetObjectData instead
		// of reimplementing the interface.
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected  DriveFirmwareDownload(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
