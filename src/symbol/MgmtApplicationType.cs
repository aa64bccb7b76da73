/*
 * Wraps an int code naming a management application and encodes it as a single bare XDR int, read
 * back the same way. No constructor, setValue or decode checks the value against the constants, so
 * any int round-trips unchanged. The default value 0 matches MGMT_APP_NONE. Serialization goes
 * through the IKVM helpers.
 */
using IKVM.Attributes;
using java.io;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	public class MgmtApplicationType : java.lang.Object, SYMbolAPIConstants, devmgr.versioned.jrpc.XDRType, Serializable.__Interface, ISerializable
	{
		public const int MGMT_APP_NONE = 0;
		public const int MGMT_APP_SANTRICITY = 1;
		public const int MGMT_APP_SIMPLICITY = 2;
		// 3 equals the bitwise OR of 1 and 2, the two single-application codes.
		public const int MGMT_APP_SANTRICITY_OR_SIMPLICITY = 3;
		private int value;
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MgmtApplicationType()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MgmtApplicationType(MgmtApplicationType mat)
		{
			// Copies just the int, so the two objects are independent afterwards.
			this.value = mat.value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MgmtApplicationType(int i)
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
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// No length prefix is written, so a reader must know this field is exactly one int.
			xdros.putInt(this.value);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		// Deserialization constructor for .NET formatters; IKVM's readObject fills the fields from
		// info.
		[HideFromJava]
		protected MgmtApplicationType(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
