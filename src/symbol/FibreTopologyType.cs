/*
 * Wraps a single int code for a Fibre Channel topology so it can travel in XDR streams and through
 * Java-style and .NET serialization. xdrEncode and xdrDecode move only that int, with no length
 * prefix, so the value takes a fixed slot in whatever structure encodes it. The FIBRE_TOPOLOGY_
 * constants name the codes 0 to 4, but no method checks the stored value against them.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class FibreTopologyType : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Starts at 0, equal to FIBRE_TOPOLOGY_UNKNOWN, when built with the no-argument
		// constructor; setValue and the int constructor accept any int, including ones outside 0
		// to 4.
		private int value;

		private const long serialVersionUID = 1L;

		public const int FIBRE_TOPOLOGY_UNKNOWN = 0;

		public const int FIBRE_TOPOLOGY_PTP = 1;

		public const int FIBRE_TOPOLOGY_FABRIC = 2;

		public const int FIBRE_TOPOLOGY_ARB_LOOP = 3;

		public const int FIBRE_TOPOLOGY_FAB_LOOP = 4;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FibreTopologyType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FibreTopologyType(FibreTopologyType ftt)
		{
			value = ftt.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FibreTopologyType(int i)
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

		public static implicit operator Serializable(FibreTopologyType obj)
		{
			Serializable result = default(Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		// Hands serialization to the IKVM runtime's Java-compatible writeObject; the protected
		// constructor below is the matching reader through readObject.
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected FibreTopologyType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
