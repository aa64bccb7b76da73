/*
 * Wraps a single int code for a metadata volume type and moves it over XDR as one bare int, with
 * no length prefix or range check in either direction. The constants name two codes, but the
 * no-argument constructor leaves value at 0, which is neither of them. Serialization goes through
 * the IKVM helpers.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using java.io;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	public class MetadataVolType : java.lang.Object, SYMbolAPIConstants, devmgr.versioned.jrpc.XDRType, Serializable.__Interface, ISerializable
	{
		public const int ALL_MDAT_TYPES = -1;
		public const int REMOTE_MIRROR = 1;
		private int value;
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Only the int is written, so a reader must know this field is exactly one int long.
			xdros.putInt(this.value);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Overwrites value with whatever int comes next; nothing is checked against the
			// constants.
			this.value = xdris.getInt();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataVolType()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataVolType(MetadataVolType mvt)
		{
			this.value = mvt.value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataVolType(int i)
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
		// Kept virtual so subclasses can extend serialization; the explicit ISerializable
		// implementation below forwards here.
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		[HideFromJava]
		protected MetadataVolType(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
