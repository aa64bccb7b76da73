/*
 * Wraps an integer channel type code. The three constants name codes 0 to 2, and 0 is also the
 * value of a new instance. On the XDR wire it is one bare int with no length frame, which is how
 * ChannelLocation reads it inside its own frame. Neither setValue nor the int constructor checks
 * the value against the constants.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	[Serializable]
	public class ChannelType : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private int value;

		private const long serialVersionUID = 1L;

		public const int CHANNEL_TYPE_HOSTSIDE = 0;

		public const int CHANNEL_TYPE_DRIVESIDE = 1;

		public const int CHANNEL_TYPE_MANAGEMENT = 2;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// There is no length prefix, so the decoder must read exactly this one int or the
			// surrounding frame falls out of step.
			xdros.putInt(this.value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelType(ChannelType ct)
		{
			// Copies only the int, so the copy does not depend on the source afterwards.
			this.value = ct.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelType(int i)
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

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_0, StreamingContext A_1)
		{
			ikvm.@internal.Serialization.writeObject(this, A_0);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ChannelType(SerializationInfo A_0, StreamingContext A_1)
			: this()
		{
			ikvm.@internal.Serialization.readObject(this, A_0);
		}
	}
}
