/*
 * Wraps a single LockKeyIDRef and sends it over the RPC link inside a length-framed XDR record.
 * xdrEncode lets the nested reference write itself between prepareLength and setLength. xdrDecode
 * decodes into the existing LockKeyIDRef only if the record has a body, then skips any extra
 * bytes. Both paths need lockKeyIDRef to be non-null.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile("@(#)SecurityKeyNeeded.java")]
	public class SecurityKeyNeeded : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private LockKeyIDRef lockKeyIDRef;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SecurityKeyNeeded()
		{
			// Created up front so xdrDecode has an object to fill; an empty record leaves it in
			// its default state.
			this.lockKeyIDRef = new LockKeyIDRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int x = xdros.prepareLength();
			this.lockKeyIDRef.xdrEncode(xdros);
			xdros.setLength(x);
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The body size plus the position after the length word gives the record's end; with a
			// body size of 0, nothing is decoded and skip receives 0.
			int xdrlength = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < xdrlength)
			{
				this.lockKeyIDRef.xdrDecode(xdris);
			}
			xdris.skip(xdrlength - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SecurityKeyNeeded(SecurityKeyNeeded skn)
		{
			this.lockKeyIDRef = new LockKeyIDRef();
			// Replaces the fresh instance with a copy of the source's reference, so each object has
			// its own LockKeyIDRef.
			this.lockKeyIDRef = new LockKeyIDRef(skn.lockKeyIDRef);
		}

		public virtual LockKeyIDRef getLockKeyIDRef()
		{
			return this.lockKeyIDRef;
		}

		public virtual void setLockKeyIDRef(LockKeyIDRef lkidr)
		{
			// Accepts any reference, including null; the object is stored, not copied, so later
			// changes to it show here.
			this.lockKeyIDRef = lkidr;
		}

		public static implicit operator java.io.Serializable(SecurityKeyNeeded o)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = o;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected SecurityKeyNeeded(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
