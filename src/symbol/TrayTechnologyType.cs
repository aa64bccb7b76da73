/*
 * Holds an integer code for a drive tray's technology, with named constants for the known kinds.
 * xdrEncode writes it as a single bare int and xdrDecode reads one int back. There is no length
 * prefix or range check, so an unrecognized code passes through unchanged.
 */
using System;
namespace devmgr.versioned.symbol
{
	[IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[IKVM.Attributes.SourceFile(null)]
	[System.Serializable]
	public class TrayTechnologyType : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public virtual int getValue()
		{
			return value;
		}
		public virtual void setValue(int i)
		{
			value = i;
		}
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		// value starts at 0, which is TRAY_TECH_UNKNOWN, until it is set or decoded.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TrayTechnologyType()
		{
		}
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		// Only the int is copied, so the new object has no state shared with ttt.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TrayTechnologyType(devmgr.versioned.symbol.TrayTechnologyType ttt)
		{
			value = ttt.value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TrayTechnologyType(int i)
		{
			value = i;
		}
		public static implicit operator java.io.Serializable(TrayTechnologyType _dummy)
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
		protected TrayTechnologyType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = (long)1L;
		// The known codes run from 0 to 4, with 0 as the default unknown kind. Other values are
		// kept exactly as received.
		public const int TRAY_TECH_UNKNOWN = (int)0;
		public const int TRAY_TECH_SCSI_SCSI = (int)1;
		public const int TRAY_TECH_FIBRE_FIBRE = (int)2;
		public const int TRAY_TECH_FIBRE_SATA = (int)3;
		public const int TRAY_TECH_FIBRE_PATA = (int)4;
		private int value;
	}
}
