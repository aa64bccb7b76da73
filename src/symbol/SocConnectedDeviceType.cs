/*
 * Wraps one int that names the kind of device attached to a port, using the SOC_PORT_ constants 0
 * to 6. The value is written and read as one bare XDR int with no length prefix. A container that
 * embeds it reads it first, then decides which member follows. The copy and int constructors set
 * the value directly, and the serialization members pass the whole object to the ikvm
 * serialization helpers.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class SocConnectedDeviceType:java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		virtual public int getValue()
		{
			return value;
		}
		virtual public void  setValue(int i)
		{
			value = i;
		}
		public const int SOC_PORT_CONTROLLER_LOCAL = 0;
		public const int SOC_PORT_CONTROLLER_ALTERNATE = 1;
		public const int SOC_PORT_DRIVE = 2;
		public const int SOC_PORT_ESM = 3;
		public const int SOC_PORT_SFP = 4;
		/// <summary>
		/// Value 5 makes SocConnectedDeviceTypeData carry its physical location member rather than
		/// a reference.
		/// </summary>
		public const int SOC_PORT_UNKNOWN_DEVICE = 5;
		public const int SOC_PORT_DRAWER = 6;

		private int value;
		//required for serialization
		private const long serialVersionUID = 1L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocConnectedDeviceType()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocConnectedDeviceType(SocConnectedDeviceType scdt)
		{
			// Throws NullReferenceException when scdt is null.
			value = scdt.value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocConnectedDeviceType(int i)
		{
			// Any int is accepted and nothing checks it against the constants above. A value
			// outside 0 to 6 makes the embedding data class write no member after the tag.
			value = i;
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
		
		public static implicit operator global::java.io.Serializable(SocConnectedDeviceType a)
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
		protected SocConnectedDeviceType(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.readObject(this, a);
		}
	}
}
