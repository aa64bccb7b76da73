/*
 * Wraps one int for XDR transfer. xdrEncode writes it with putInt, and xdrDecode overwrites it
 * from getInt. The ISerializable members let .NET serialization save and restore the object
 * through ikvm's Serialization class.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.jrpc
{
	using Serialization = ikvm.@internal.Serialization;

	[Serializable]
	public class XDRint : java.lang.Object, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Zero after the public constructor; setValue and xdrDecode replace it.
		/// </summary>
		private int m_Value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDRint()
		{
			m_Value = 0;
		}

		public virtual int getValue()
		{
			int tempInt = m_Value;
			return tempInt;
		}

		public virtual void setValue(int i)
		{
			m_Value = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(m_Value);
		}

		[MethodImpl(MethodImplOptions.NoInlining), IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Declared to throw RPCError; if getInt fails, the assignment never happens and the
			// old value stays.
			m_Value = xdris.getInt();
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

		/// <summary>
		/// The runtime uses this constructor when it rebuilds an object; state comes from info
		/// through readObject, and the zero default of the public constructor does not run.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute()]
		protected XDRint(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
