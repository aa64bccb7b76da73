using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// The feature parameters of a storage array.
	/// No caller reads its fields, so it holds none: it encodes an empty length-prefixed body,
	/// and decoding skips the body the sender wrote.
	/// </summary>
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class FeatureParams : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FeatureParams()
		{
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// An empty body: only the length slot, back-filled with 0.
			xdros.setLength(xdros.prepareLength());
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads the length prefix and skips the whole body, whatever fields the sender wrote.
			xdris.skip(xdris.getInt());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.writeObject((object)(this), A_1);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected FeatureParams(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.readObject((object)(this), A_1);
		}

		public static implicit operator java.io.Serializable(FeatureParams value)
		{
			return java.io.Serializable.Cast(value);
		}
	}
}
