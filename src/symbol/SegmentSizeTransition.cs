/*
 * Holds one integer code, compared against SEG_TRANSITION_HALF (1) or SEG_TRANSITION_DOUBLE (2),
 * and moves it over XDR as a single int. xdrEncode and xdrDecode must stay symmetric. .NET
 * serialization goes through the ikvm Serialization helpers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class SegmentSizeTransition : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The whole object is one XDR int, so the decoder reads exactly one int at this
			// position.
			xdros.putInt(this.value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SegmentSizeTransition()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SegmentSizeTransition(SegmentSizeTransition sst)
		{
			// Copies only the int field; a null argument throws NullReferenceException.
			this.value = sst.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SegmentSizeTransition(int i)
		{
			// No range check: any int is stored, not just 1 or 2.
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

		public static implicit operator java.io.Serializable(SegmentSizeTransition a)
		{
			return java.io.Serializable.Cast(a);
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Forwards to the virtual protected method, so subclasses can override serialization
			// through it.
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected SegmentSizeTransition(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private int value;

		private const long serialVersionUID = 1L;

		// Because setValue and the constructors accept any int, code reading getValue should not
		// assume it is 1 or 2.
		public const int SEG_TRANSITION_HALF = 1;

		public const int SEG_TRANSITION_DOUBLE = 2;
	}
}
