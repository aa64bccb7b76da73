/*
 * Pairs a drive reference with a firmware update descriptor and a flag, and encodes all three as
 * one length-prefixed XDR record. On the wire the order is drive reference, flag, then descriptor,
 * which differs from the field declaration order. xdrEncode and xdrDecode must keep that order in
 * step. Both nested objects are created by the constructors and decoded in place. The copy
 * constructor builds new nested objects through their own copy constructors and copies the flag by
 * value.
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
	public class DriveFirmwareUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		
		private const long serialVersionUID = (long) 1L;
		
		// Non-null after either constructor. xdrEncode and xdrDecode call into it without a null
		// check.
		private DriveRef driveRef;
		
		private FirmwareUpdateDescriptor firmwareUpdateDescriptor;
		
		// Defaults to false. If a record ends before reaching it, it keeps whatever value it held
		// before xdrDecode.
		private bool modeSelectFile;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveFirmwareUpdateDescriptor() : 
				base()
		{
			this.driveRef = new DriveRef();
			this.firmwareUpdateDescriptor = new FirmwareUpdateDescriptor();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveFirmwareUpdateDescriptor(DriveFirmwareUpdateDescriptor dfud) : 
				base()
		{
			// These fresh objects are overwritten just below with copies of the source's drive
			// reference and descriptor.
			this.driveRef = new DriveRef();
			this.firmwareUpdateDescriptor = new FirmwareUpdateDescriptor();
			this.driveRef = new DriveRef(dfud.driveRef);
			this.modeSelectFile = dfud.modeSelectFile;
			this.firmwareUpdateDescriptor = new FirmwareUpdateDescriptor(dfud.firmwareUpdateDescriptor);
		}
		
		public virtual DriveRef getDriveRef()
		{
			return this.driveRef;
		}
		
		public virtual void setDriveRef(DriveRef dr)
		{
			this.driveRef = dr;
		}
		
		public virtual bool getModeSelectFile()
		{
			return this.modeSelectFile;
		}
		
		public virtual void setModeSelectFile(bool b)
		{
			int flag = b?1:0;
			this.modeSelectFile = (flag != 0);
		}
		
		public virtual FirmwareUpdateDescriptor getFirmwareUpdateDescriptor()
		{
			return this.firmwareUpdateDescriptor;
		}
		
		public virtual void setFirmwareUpdateDescriptor(FirmwareUpdateDescriptor fud)
		{
			this.firmwareUpdateDescriptor = fud;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			this.driveRef.xdrEncode(xdros);
			// Written between the two nested records, so a decoder must read it in exactly this
			// position.
			xdros.putBoolean(this.modeSelectFile);
			this.firmwareUpdateDescriptor.xdrEncode(xdros);
			xdros.setLength(lengthMark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// Each later read is guarded by the position check. A record that ends right after the
			// drive reference leaves the flag and the descriptor unchanged.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				this.driveRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.modeSelectFile = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				// Decodes into the descriptor already held, so an instance given to
				// setFirmwareUpdateDescriptor is overwritten in place.
				this.firmwareUpdateDescriptor.xdrDecode(xdris);
			}
			// Moves past any bytes left in the record, including fields not read here.
			xdris.skip(end - xdris.getPosition());
		}
		
        public static implicit operator java.io.Serializable(DriveFirmwareUpdateDescriptor obj)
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
		protected  DriveFirmwareUpdateDescriptor(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
