/*
 * Carries one 64-bit integer through XDR. xdrEncode passes it to putLong, xdrDecode overwrites it
 * from getLong, and getValue/setValue read and replace it directly. The ISerializable members
 * route .NET serialization through ikvm's Serialization helpers.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.jrpc
{
	using Serialization = ikvm.@internal.Serialization;

	[Serializable]
	public class XDRlong : java.lang.Object, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Zero after the public constructor; putLong receives it unchanged on encode.
		/// </summary>
		private long m_Value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDRlong()
		{
			m_Value = 0;
		}

		public virtual long getValue()
		{
			long tempLong = m_Value;
			return tempLong;
		}

		public virtual void setValue(long l)
		{
			m_Value = l;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putLong(m_Value);
		}

		[MethodImpl(MethodImplOptions.NoInlining), IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// If getLong throws RPCError, the field is left as it was, because the assignment
			// never happens.
			m_Value = xdris.getLong();
		}

		[IKVM.Attributes.HideFromJavaAttribute()]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[IKVM.Attributes.HideFromJavaAttribute()]
		protected XDRlong(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
