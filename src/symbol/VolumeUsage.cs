/*
 * Wraps a single int usage code that travels over RPC as one XDR int and can also be serialized
 * through IKVM's Java serialization bridge. Constructors set the code to the default, copy it from
 * another instance, or take it from an int. xdrEncode and xdrDecode must agree on the layout, a
 * single int. Codes 1 to 3 are defined below, but nothing checks the stored value against them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;
using ikvm.@internal;
using java.io;


namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class VolumeUsage : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		// value starts at 0, which matches none of the VOL_USAGE_ codes until it is set or
		// decoded.
		[LineNumberTable(305)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeUsage()
		{
		}

		// Copies only the int from vu. A null vu throws on the field access.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(320)]
		public VolumeUsage(VolumeUsage vu)
		{
			this.value = vu.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(335)]
		public VolumeUsage(int i)
		{
			this.value = i;
		}

		[LineNumberTable(351)]
		public virtual int getValue()
		{
			return this.value;
		}

		[LineNumberTable(365)]
		public virtual void setValue(int i)
		{
			this.value = i;
		}

		// Writes exactly one int, so a reader must call getInt exactly once to consume it.
		[LineNumberTable(381)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}

		// Overwrites the current value and reads nothing more, leaving the stream just past this
		// int.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(394)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}

		[HideFromJava]
		public static implicit operator Serializable(VolumeUsage volumeUsage)
		{
			return Serializable.Cast(volumeUsage);
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Deserialization constructor that fills the fields from info through IKVM's Serialization
		// helper, pairing with GetObjectData above.
		[HideFromJava]
		protected VolumeUsage(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		private int value;

		private const long serialVersionUID = 1L;
		public const int VOL_USAGE_MULTIMEDIA = 1;
		public const int VOL_USAGE_TRANSACTIONAL = 2;
		// The three codes run from 1 to 3, so NUMBER_USAGE_HINTS (3) also equals
		// VOL_USAGE_FILESYSTEM.
		public const int NUMBER_USAGE_HINTS = 3;
		public const int VOL_USAGE_FILESYSTEM = 3;
	}
}
