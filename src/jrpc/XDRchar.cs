/*
 * Holds one char for XDR messages: setValue or xdrDecode fills it, and xdrEncode writes it through
 * putChar. The IKVM serialization helpers carry it through .NET serialization.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using System.Runtime.Serialization;

namespace devmgr.versioned.jrpc
{
	/// <summary>* character RPC type * </summary>
	[Serializable]
	public class XDRchar : global::java.lang.Object, XDRType, global::java.io.Serializable.__Interface, ISerializable
	{
		private char m_Value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDRchar()
		{
			// Defaults to a space, not '\0', so an unset instance still encodes a space.
			m_Value = ' ';
		}

		public virtual char getValue()
		{
			return m_Value;
		}

		public virtual void  setValue(char ch)
		{
			m_Value = ch;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			xdros.putChar(m_Value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new System.String[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// A failed read throws before the assignment, leaving the old character in place.
			m_Value = xdris.getChar();
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			global::ikvm.@internal.Serialization.writeObject(this, p0);
		}

		void  ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected XDRchar(SerializationInfo info, StreamingContext context)
		{
			// This constructor skips the space default above; the field holds only what readObject
			// restores.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
