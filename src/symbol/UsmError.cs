/*
 * Carries one int, databaseCount, over the RPC link as a length-framed XDR record and through .NET
 * serialization. xdrEncode wraps the int in prepareLength and setLength. xdrDecode reads it only
 * when the record body is non-empty, then skips any bytes beyond it.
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
	[SourceFile("@(#)UsmError.java")]
	public class UsmError : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private int databaseCount;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UsmError()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int x = xdros.prepareLength();
			xdros.putInt(this.databaseCount);
			xdros.setLength(x);
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// For a body size of 4 with the position at 40 after the length word, the record ends
			// at 44, the int is read, and skip receives 0. With a body size of 0, databaseCount
			// keeps its earlier value.
			int xdrlength = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < xdrlength)
			{
				this.databaseCount = xdris.getInt();
			}
			xdris.skip(xdrlength - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UsmError(UsmError ue)
		{
			// ue must be non-null; copying the int keeps the two objects independent.
			this.databaseCount = ue.databaseCount;
		}

		public virtual int getDatabaseCount()
		{
			return this.databaseCount;
		}

		public virtual void setDatabaseCount(int i)
		{
			this.databaseCount = i;
		}

		public static implicit operator java.io.Serializable(UsmError o)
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
		protected UsmError(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
