/*
 * Wraps a single byte array, targetName, and writes or reads it as a variable-length opaque inside
 * a length-prefixed XDR record, with the same copy and .NET serialization support as the other
 * location types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class TargetLocation : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Null on a fresh instance until it is set, copied or decoded.
		private byte[] targetName;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TargetLocation()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthPosition = xdros.prepareLength();
			// The limit 60 here and in getVariableOpaque must stay the same for encoded records to
			// decode.
			xdros.putVariableOpaque(targetName, 60);
			xdros.setLength(lengthPosition);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// A zero record length leaves targetName untouched, and any bytes after the opaque are
			// skipped.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				targetName = xdris.getVariableOpaque(60);
			}
			xdris.skip(end - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TargetLocation(TargetLocation tl)
		{
			// Shares the source's array rather than copying its bytes.
			targetName = tl.targetName;
		}

		// Hands out the stored array itself, so edits to it change this object.
		public virtual byte[] getTargetName()
		{
			return targetName;
		}

		// Keeps the caller's array without copying.
		public virtual void setTargetName(byte[] barr)
		{
			targetName = barr;
		}

		public static implicit operator global::java.io.Serializable(TargetLocation value)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected TargetLocation(SerializationInfo info, StreamingContext context)
			: this()
		{
			Serialization.readObject(this, info);
		}
	}
}
