/*
 * Provides an XDR type with an empty wire form: encoding writes nothing and decoding reads
 * nothing. It fits wherever an XDRType is required but no data travels, and it can still be
 * carried by .NET serialization through the same helper calls the other XDR types use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using IKVM.Attributes;

using ikvm.@internal;

using java.io;
using java.lang;

namespace devmgr.versioned.jrpc
{
	[Serializable]
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType"})]
	public class XDRvoid : java.lang.Object, XDRType, Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDRvoid()
		{
		}

		public virtual void xdrEncode(XDROutputStream xdros)
		{
		}

		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
		}

		public static implicit operator Serializable(XDRvoid obj)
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

		// Forwards to the protected virtual method, so a subclass can override what gets stored.
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected XDRvoid(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
