/*
 * Wraps one int session-type code, with ISCSI_SESSION_DISCOVERY and ISCSI_SESSION_NORMAL as the
 * named values, and encodes it as a bare XDR int with no length prefix.
 */
using System;
using java.io;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class IscsiSessionType : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 1L;

		public const int ISCSI_SESSION_DISCOVERY = 2;
		public const int ISCSI_SESSION_NORMAL = 3;

		// This value is not checked against the constants; a new default instance holds 0, which
		// matches neither.
		private int value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiSessionType()
		{
		}

		[Throws(typeof (RPCError))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Unlike the composite types, no length block surrounds this value, so the reader must
			// be positioned exactly at it.
			xdros.putInt(value);
		}

		[Throws(typeof (RPCError))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Reads exactly one int and accepts any value.
			value = xdris.getInt();
		}

		// Copies the int, so the new instance is independent of the source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiSessionType(IscsiSessionType ist)
		{
			value = ist.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiSessionType(int i)
		{
			value = i;
		}

		public virtual int getValue()
		{
			return value;
		}

		public virtual void setValue(int i)
		{
			value = i;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			// Forwards to the protected virtual method, which subclasses may override.
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected IscsiSessionType(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		public static implicit operator Serializable(IscsiSessionType obj)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}
	}
}
