/*
 * Holds a single int handle value and encodes it as a bare XDR int with no length prefix; the copy
 * constructor and the accessors all work on that one field.
 */
using System;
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
	public class TargetSessionIdentifyingHandle : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 1L;

		// Starts at 0; no range check is applied on set, decode or copy.
		private int value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TargetSessionIdentifyingHandle()
		{
		}

		[Throws(typeof (RPCError))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Written with no surrounding length block, so in IscsiSession's encoding it sits
			// directly between the session type and the endpoints block.
			xdros.putInt(value);
		}

		[Throws(typeof (RPCError))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Reads one int and accepts any value, including negatives.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TargetSessionIdentifyingHandle(TargetSessionIdentifyingHandle tsih)
		{
			value = tsih.value;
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
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected TargetSessionIdentifyingHandle(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		// Lets the object be used where java.io.Serializable is expected by storing it in the
		// wrapper value.
		public static implicit operator java.io.Serializable(TargetSessionIdentifyingHandle obj)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}
	}
}
