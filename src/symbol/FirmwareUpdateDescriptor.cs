/*
 * Holds one chunk of a firmware image together with its transfer bookkeeping: the chunk bytes, a
 * version byte string, an offset, a total size, a staged flag, a file count and a stream size.
 * xdrEncode writes these in that order inside a length-prefixed XDR record. xdrDecode reads them
 * back in the same order and stops at the record end, so missing trailing fields keep their
 * previous values. Only the chunk is passed to the opaque read and write calls with a limit of
 * 32768; the version string is not. The copy constructor shares both byte arrays with the source.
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
	public class FirmwareUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		
		private const long serialVersionUID = (long) 1L;
		
		// xdrDecode assigns whatever array it reads, so an array a caller got earlier from
		// getFirmwareChunkImage is not touched by the decode.
		private byte[] firmwareChunkImage;
		
		private byte[] firmwareVersion;
		
		// offset and totalSize are stored and sent as given. Nothing here checks that offset plus
		// the chunk length stays within totalSize.
		private int offset;
		
		private int totalSize;
		
		private bool stagedDownload;
		
		private int numberOfFiles;
		
		private int sizeOfStream;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  FirmwareUpdateDescriptor() : 
				base()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			// The same 32768 argument is passed to getVariableOpaque on decode, so both directions
			// apply one bound to the chunk.
			xdros.putVariableOpaque(this.firmwareChunkImage, 32768);
			xdros.putVariableOpaque(this.firmwareVersion);
			xdros.putInt(this.offset);
			xdros.putInt(this.totalSize);
			// The flag sits between totalSize and numberOfFiles, and the decoder relies on this
			// exact order for the ints around it.
			xdros.putBoolean(this.stagedDownload);
			xdros.putInt(this.numberOfFiles);
			xdros.putInt(this.sizeOfStream);
			xdros.setLength(lengthMark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// Seven guarded reads follow. For example, a record that ends after totalSize leaves
			// stagedDownload, numberOfFiles and sizeOfStream as they were before the call.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				this.firmwareChunkImage = xdris.getVariableOpaque(32768);
			}
			if (xdris.getPosition() < end)
			{
				this.firmwareVersion = xdris.getVariableOpaque();
			}
			if (xdris.getPosition() < end)
			{
				this.offset = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.totalSize = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.stagedDownload = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				this.numberOfFiles = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.sizeOfStream = xdris.getInt();
			}
			// Skips any trailing bytes, so a longer record from the other side is still consumed
			// up to end.
			xdris.skip(end - xdris.getPosition());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  FirmwareUpdateDescriptor(FirmwareUpdateDescriptor fud) : 
				base()
		{
			// Both arrays are shared by reference, so writing into the chunk through one
			// descriptor changes what the other one sees.
			this.firmwareChunkImage = fud.firmwareChunkImage;
			this.firmwareVersion = fud.firmwareVersion;
			this.offset = fud.offset;
			this.totalSize = fud.totalSize;
			this.stagedDownload = fud.stagedDownload;
			this.numberOfFiles = fud.numberOfFiles;
			this.sizeOfStream = fud.sizeOfStream;
		}
		
		public virtual byte[] getFirmwareChunkImage()
		{
			return this.firmwareChunkImage;
		}
		
		public virtual void setFirmwareChunkImage(byte[] barr)
		{
			this.firmwareChunkImage = barr;
		}
		
		public virtual byte[] getFirmwareVersion()
		{
			return this.firmwareVersion;
		}
		
		public virtual void setFirmwareVersion(byte[] barr)
		{
			this.firmwareVersion = barr;
		}
		
		public virtual int getOffset()
		{
			return this.offset;
		}
		
		public virtual void setOffset(int i)
		{
			this.offset = i;
		}
		
		public virtual int getTotalSize()
		{
			return this.totalSize;
		}
		
		public virtual void setTotalSize(int i)
		{
			this.totalSize = i;
		}
		
		public virtual bool getStagedDownload()
		{
			return this.stagedDownload;
		}
		
		public virtual void setStagedDownload(bool b)
		{
			int flag = b?1:0;
			this.stagedDownload = (flag != 0);
		}
		
		public virtual int getNumberOfFiles()
		{
			return this.numberOfFiles;
		}
		
		public virtual void setNumberOfFiles(int i)
		{
			this.numberOfFiles = i;
		}
		
		public virtual int getSizeOfStream()
		{
			return this.sizeOfStream;
		}
		
		public virtual void setSizeOfStream(int i)
		{
			this.sizeOfStream = i;
		}
		
        // Lets an instance be used where java.io.Serializable is expected by storing the reference
        // in the wrapper struct.
        public static implicit operator java.io.Serializable(FirmwareUpdateDescriptor obj)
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
		protected  FirmwareUpdateDescriptor(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
