/*
 * Holds one float for XDR transfer. xdrEncode writes it with putFloat, and xdrDecode replaces it
 * with the result of getFloat. The ISerializable members pass the object to ikvm's Serialization
 * for .NET runtime serialization.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.jrpc
{
	using Serialization = ikvm.@internal.Serialization;

	[Serializable]
	public class XDRfloat : java.lang.Object, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Zero after the public constructor; setValue and xdrDecode overwrite it, and xdrEncode
		/// sends whatever it holds at that moment.
		/// </summary>
		private float m_Value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDRfloat()
		{
			m_Value = 0;
		}

		public virtual float getValue()
		{
			float tempFloat = m_Value;
			return tempFloat;
		}

		public virtual void setValue(float f)
		{
			m_Value = (float)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putFloat(m_Value);
		}

		[MethodImpl(MethodImplOptions.NoInlining), IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The assignment runs only after getFloat returns, so if the read throws, the previous
			// value is kept.
			m_Value = xdris.getFloat();
		}

		[IKVM.Attributes.HideFromJavaAttribute()]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		/// <summary>
		/// This explicit interface entry forwards to the protected virtual overload, so a subclass
		/// override also runs during runtime serialization.
		/// </summary>
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[IKVM.Attributes.HideFromJavaAttribute()]
		protected XDRfloat(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
