/*
 * Wraps a single int code that selects the kind of channel diagnostic. It is written and read as
 * one bare XDR int with no length prefix, unlike the records that contain it. The only named code,
 * 0, is the one ChannelDiagResults tests to decide whether a write-read-verify array follows.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[System.Serializable]
	public class ChannelDiagType : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public static implicit operator Serializable(ChannelDiagType diagType)
		{
			return Serializable.Cast(diagType);
		}

		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected ChannelDiagType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Exactly one 4-byte int with no length of its own, so the containing record reads it
			// inline.
			xdros.putInt(this.value);
		}

		public virtual int getValue()
		{
			return this.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagType(ChannelDiagType cdt)
		{
			this.value = cdt.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagType(int i)
		{
			this.value = i;
		}

		/// <summary>
		/// Any int is accepted. A fresh object holds 0, which is the write-read-verify code.
		/// </summary>
		public virtual void setValue(int i)
		{
			this.value = i;
		}

		public const int CHANNEL_DIAG_WRITE_READ_VERIFY = 0;

		private int value;

		private const long serialVersionUID = 1L;
	}
}
