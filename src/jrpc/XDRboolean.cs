/*
 * Holds one bool for XDR messages: setValue or xdrDecode fills it, and xdrEncode writes it through
 * putBoolean. The IKVM serialization helpers carry the same field through .NET serialization.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using System.Runtime.Serialization;

namespace devmgr.versioned.jrpc
{
	/// <summary>* boolean RPC type * </summary>
	[Serializable]
	public class XDRboolean : global::java.lang.Object, XDRType, global::java.io.Serializable.__Interface, ISerializable
	{
		private bool m_Value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDRboolean()
		{
			// A new instance encodes false until setValue or xdrDecode changes it.
			m_Value = false;
		}

		public virtual bool getValue()
		{
			return m_Value;
		}

		public virtual void  setValue(bool b)
		{
			m_Value = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			xdros.putBoolean(m_Value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new System.String[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// If getBoolean throws RPCError, the assignment is skipped and the earlier value
			// stays.
			m_Value = xdris.getBoolean();
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			global::ikvm.@internal.Serialization.writeObject(this, p0);
		}

		void  ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			// Forwards to the protected virtual method so a subclass can override serialization.
			this.GetObjectData(p0, p1);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected XDRboolean(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
