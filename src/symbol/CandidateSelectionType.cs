/*
 * Wraps one int code that says how candidate drives are chosen, with named constants for its known
 * values, and encodes it as a single bare XDR int with no length prefix.
 * CandidateSelectionTypeData reads getValue to decide whether a drive list follows this int on the
 * wire.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class CandidateSelectionType : java.lang.Object, XDRType, java.io.Serializable.__Interface, SYMbolAPIConstants, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CandidateSelectionType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CandidateSelectionType(CandidateSelectionType cst)
		{
			this.value = cst.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CandidateSelectionType(int i)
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

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Writes only the value, with no length word, so a reader must expect exactly one int
			// here.
			xdros.putInt(this.value);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Any int is accepted, including values outside the constants below, and getValue
			// returns it unchanged.
			this.value = xdris.getInt();
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected CandidateSelectionType(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(CandidateSelectionType candidateSelectionType)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = candidateSelectionType;
			return serializable;
		}

		private int value;

		private const long serialVersionUID = 1L;

		public const int CANDIDATE_SEL_FREE_EXTENT = 1;

		// CANDIDATE_SEL_MANUAL (2) is the only value for which CandidateSelectionTypeData writes
		// and reads a drive list.
		public const int CANDIDATE_SEL_MANUAL = 2;

		// In CandidateSelectionTypeData, CANDIDATE_SEL_COUNT (3) is handled like
		// CANDIDATE_SEL_FREE_EXTENT, with nothing after the type.
		public const int CANDIDATE_SEL_COUNT = 3;
	}
}
