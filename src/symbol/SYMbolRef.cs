/*
 * Wraps an opaque reference token and writes it to XDR as a fixed 20-byte field, with no length
 * prefix and no end-of-body skipping, unlike the list and time types. Subclasses such as
 * SnapshotRef add no fields and share this form.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using IKVM.Attributes;

using ikvm.@internal;

using java.io;
using java.lang;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class SYMbolRef : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private byte[] refToken;

		private const long serialVersionUID = 1L;

		public virtual byte[] getRefToken()
		{
			return refToken;
		}

		public virtual void setRefToken(byte[] barr)
		{
			refToken = barr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SYMbolRef()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SYMbolRef(SYMbolRef symr)
		{
			refToken = symr.refToken;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// No length is written, so the reader must already know the size, and changing 20 here
			// without matching xdrDecode breaks every stream carrying a reference.
			xdros.putFixedOpaque(refToken, 20);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Assigns a new array from the stream instead of filling the old one, so arrays shared
			// through the copy constructor stay unchanged.
			refToken = xdris.getFixedOpaque(20);
		}

		public static implicit operator Serializable(SYMbolRef obj)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected SYMbolRef(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
