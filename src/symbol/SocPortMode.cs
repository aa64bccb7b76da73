/*
 * Wraps one int holding a port mode, using the SOC_PORT_MODE_ constants 0 to 2, and writes and
 * reads it as a bare XDR int. SocPortData carries it as the first field of its frame, so a change
 * to this encoding shifts every field after it.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class SocPortMode:java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public const int SOC_PORT_MODE_DEVICE = 0;
		public const int SOC_PORT_MODE_TREE = 1;
		public const int SOC_PORT_MODE_STRING = 2;

		/// <summary>
		/// Starts at 0, equal to SOC_PORT_MODE_DEVICE, after the parameterless constructor.
		/// setValue and the int constructor take any int without checking it.
		/// </summary>
		private int value;
		//required for serialization
		private const long serialVersionUID = 1L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocPortMode()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocPortMode(SocPortMode spm)
		{
			// Copies the int from spm; a null spm throws NullReferenceException.
			value = spm.value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocPortMode(int i)
		{
			value = i;
		}
		
		virtual public int getValue()
		{
			return value;
		}
		virtual public void  setValue(int i)
		{
			value = i;
		}
		
		/// <summary>
		/// Stores this object in a Serializable struct value so it can be passed where
		/// java.io.Serializable is expected.
		/// </summary>
		public static implicit operator global::java.io.Serializable(SocPortMode a)
		{
			global::java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		
		[IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.writeObject(this, a);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[IKVM.Attributes.HideFromJava]
		protected SocPortMode(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.readObject(this, a);
		}
	}
}
