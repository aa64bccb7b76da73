/*
 * Carries one piece of a drive firmware image: a set identifier, the piece's offset and its bytes.
 * xdrEncode writes the two ints and then the bytes as variable-length opaque data inside a length
 * frame, and xdrDecode reads them back in the same order up to the frame end. The byte array is
 * held by reference throughout, since the copy constructor, the getter and the setter neither copy
 * nor wrap it.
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
	public class DriveFirmwareChunkDescriptor : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveFirmwareChunkDescriptor()
		{
		}
		
		// The ints are copied, but the array reference is shared with the source, so writing into
		// one object's chunk bytes changes the other's.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveFirmwareChunkDescriptor(global::devmgr.versioned.symbol.DriveFirmwareChunkDescriptor dfcd)
		{
			global::devmgr.versioned.symbol.DriveFirmwareChunkDescriptor _this = this;
			this.setId = dfcd.setId;
			this.offset = dfcd.offset;
			this.firmwareChunkImage = dfcd.firmwareChunkImage;
		}
		
		public virtual int getSetId()
		{
			return setId;
		}
		
		public virtual void setSetId(int i)
		{
			setId = i;
		}
		
		public virtual int getOffset()
		{
			return offset;
		}
		
		public virtual void setOffset(int i)
		{
			offset = i;
		}
		
		public virtual byte[] getFirmwareChunkImage()
		{
			return firmwareChunkImage;
		}
		
		// Keeps the caller's array itself; later changes the caller makes to it are sent on the
		// next encode.
		public virtual void setFirmwareChunkImage(byte[] barr)
		{
			firmwareChunkImage = barr;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The prepareLength marker is passed to setLength after the opaque data, so the frame
			// length includes the bytes and their padding.
			int i = xdros.prepareLength();
			xdros.putInt(setId);
			xdros.putInt(offset);
			// In XDR, variable-length opaque data is written as a byte count followed by the
			// bytes, padded to a multiple of four. 32768 is the bound given here, and xdrDecode
			// passes the same bound, so the two must stay equal for any chunk that is written to
			// also be readable.
			xdros.putVariableOpaque(firmwareChunkImage, 32768);
			xdros.setLength(i);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end is the length word plus the position after reading it; the fields below are
			// read only while the position is before that end.
			int i = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < i)
			{
				setId = xdris.getInt();
			}
			if (xdris.getPosition() < i)
			{
				offset = xdris.getInt();
			}
			if (xdris.getPosition() < i)
			{
				// The field now points to the array returned by the stream; the previously held
				// array is not written to here.
				firmwareChunkImage = xdris.getVariableOpaque(32768);
			}
			// Skips any bytes left in the frame, including fields beyond the chunk image, so the
			// next read is aligned.
			xdris.skip(i - xdris.getPosition());
		}
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.DriveFirmwareChunkDescriptor A_0)
		{
			return new global::java.io.Serializable(A_0);
		}
		// The IKVM helper writes setId, offset and the byte array into the .NET SerializationInfo;
		// the explicit interface method below forwards here.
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
		protected DriveFirmwareChunkDescriptor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
		
		private int setId;
		
		private int offset;
		
		private byte[] firmwareChunkImage;
		
		private const long serialVersionUID = (long) 1;
	}
}
