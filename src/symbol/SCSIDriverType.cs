/*
 * Wraps one integer code for a SCSI driver kind, with named constants for the known codes. In XDR
 * it is a single bare int with no length prefix: xdrEncode writes it and xdrDecode reads it. A
 * containing record must therefore read it at the matching position. Neither the setter nor the
 * constructors check the value against the constants.
 */
using System;
namespace devmgr.versioned.symbol
{
	[IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[IKVM.Attributes.SourceFile(null)]
	[System.Serializable]
	public class SCSIDriverType : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public virtual int getValue()
		{
			return value;
		}
		public virtual void setValue(int i)
		{
			value = i;
		}
		// Writes only the int. There is no length prefix, so a decoder must consume exactly one
		// int here.
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		// value starts at 0, which none of SCSI_SE, SCSI_HVD or SCSI_LVD uses.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSIDriverType()
		{
		}
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSIDriverType(devmgr.versioned.symbol.SCSIDriverType scsidt)
		{
			value = scsidt.value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSIDriverType(int i)
		{
			value = i;
		}
		public static implicit operator java.io.Serializable(SCSIDriverType _dummy)
		{
			return java.io.Serializable.Cast(_dummy);
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		[IKVM.Attributes.HideFromJava]
		protected SCSIDriverType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = (long)1L;
		// The three known codes run from 1 to 3. Decoding stores whatever int arrives, including
		// values outside this range.
		public const int SCSI_SE = (int)1;
		public const int SCSI_HVD = (int)2;
		public const int SCSI_LVD = (int)3;
		private int value;
	}
}
