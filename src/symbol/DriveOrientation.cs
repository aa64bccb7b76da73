/*
 * Wraps one int that selects a drive orientation from the constants declared here. Unlike the
 * record types, it encodes as a single XDR int with no length prefix. Any enclosing record
 * therefore reads it as exactly four bytes.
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
	public class DriveOrientation : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		
		private const long serialVersionUID = (long) 1L;
		
		// The values start at 1, so the default of 0 left by the no-argument constructor matches
		// none of these constants.
		public const int DRIVE_ORIENTATION_NONE = (int) 1;
		
		public const int DRIVE_ORIENTATION_HORIZONTAL = (int) 2;
		
		public const int DRIVE_ORIENTATION_VERTICAL = (int) 3;
		
		// setValue, the int constructor and xdrDecode never check the value against the constants.
		// Any int is stored exactly as received.
		private int value;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveOrientation() : 
				base()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// No length mark is written, so adding a field here would change the byte count that
			// every enclosing decoder steps over.
			xdros.putInt(this.value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveOrientation(DriveOrientation @do) : 
				base()
		{
			// Copies only the int, so the new wrapper changes independently of the source.
			this.value = @do.value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveOrientation(int i) : 
				base()
		{
			this.value = i;
		}
		
		public virtual int getValue()
		{
			return this.value;
		}
		
		public virtual void setValue(int i)
		{
			this.value = i;
		}
		
        public static implicit operator java.io.Serializable(DriveOrientation obj)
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
		protected  DriveOrientation(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
