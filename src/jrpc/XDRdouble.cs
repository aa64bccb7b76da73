/*
 * Holds one double for XDR messages: setValue or xdrDecode fills it, and xdrEncode writes it
 * through putDouble. The IKVM serialization helpers carry it through .NET serialization.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using System.Runtime.Serialization;

namespace devmgr.versioned.jrpc
{
	/// <summary>* double RPC type * </summary>
	[Serializable]
	public class XDRdouble : global::java.lang.Object, XDRType, global::java.io.Serializable.__Interface, ISerializable
	{
		private double m_Value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDRdouble()
		{
			// The float literal 0f widens to 0.0, so a new instance encodes zero.
			m_Value = 0f;
		}

		public virtual double getValue()
		{
			return m_Value;
		}

		public virtual void  setValue(double d)
		{
			// The cast is a no-op because d is already a double.
			m_Value = (double) d;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			xdros.putDouble(m_Value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new System.String[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// If getDouble throws RPCError, m_Value keeps its earlier value.
			m_Value = xdris.getDouble();
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			global::ikvm.@internal.Serialization.writeObject(this, p0);
		}

		void  ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			// Forwards to the protected virtual method so a subclass can change serialization.
			this.GetObjectData(p0, p1);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected XDRdouble(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
