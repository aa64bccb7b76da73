/*
 * Keeps one short value for XDR encoding and decoding through putShort and getShort. getValue and
 * setValue are plain accessors. .NET serialization is handled by passing the object to ikvm's
 * Serialization.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.jrpc
{
	using Serialization = ikvm.@internal.Serialization;

	[Serializable]
	public class XDRshort : java.lang.Object, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private short m_Value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDRshort()
		{
			m_Value = 0;
		}

		public virtual short getValue()
		{
			short tempShort = m_Value;
			return tempShort;
		}

		public virtual void setValue(short s)
		{
			// Widening to int and narrowing back leaves the value unchanged because every short
			// fits in an int; for example, -5 stays -5.
			int i = s;
			m_Value = (short)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putShort(m_Value);
		}

		[MethodImpl(MethodImplOptions.NoInlining), IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// If the stream raises RPCError, it propagates before the assignment, so the previous
			// value survives a failed read.
			m_Value = xdris.getShort();
		}

		[IKVM.Attributes.HideFromJavaAttribute()]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		/// <summary>
		/// This explicit implementation calls the protected virtual overload, so a serializer that
		/// reaches the object through ISerializable also gets any subclass override.
		/// </summary>
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[IKVM.Attributes.HideFromJavaAttribute()]
		protected XDRshort(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
