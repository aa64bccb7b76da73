/*
 * Wraps one int that selects a battery arrangement and encodes it as a single XDR int with no
 * length word. Unlike the record types, it therefore cannot skip extra bytes, and its wire size is
 * always that one int. The constructors, setValue and xdrDecode accept any int; nothing checks it
 * against the constants listed.
 */
using System;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable()]
	public class BatteryType : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public static implicit operator java.io.Serializable(BatteryType a)
		{
			java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		/// <summary>
		/// Leaves value at 0, which matches none of the constants below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryType()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryType(BatteryType bt)
		{
			value = bt.value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryType(int i)
		{
			value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void setValue(int i)
		{
			value = i;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// Writes the bare value; xdrDecode must read exactly one int back at the same place.
			xdros.putInt(value);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		[IKVM.Attributes.HideFromJava]
		protected BatteryType(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private int value;
		/// <summary>
		/// The constants come in pairs that share a value (1, 2 and 3 each appear twice). A value
		/// of 1 is both BATTERY_TYPE_CONTROLLER_TRAY and BATTERY_TYPE_SINGLE_SHARED_CRU, so the
		/// value alone does not tell the two apart; 4 has only one name.
		/// </summary>
		public const int BATTERY_TYPE_CONTROLLER_TRAY = 1;
		public const int BATTERY_TYPE_SINGLE_SHARED_CRU = 1;
		public const int BATTERY_TYPE_CONTROLLER = 2;
		public const int BATTERY_TYPE_DUAL_INDIVIDUAL_FRUS = 2;
		public const int BATTERY_TYPE_DUAL_SHARED_CRUS = 3;
		public const int BATTERY_TYPE_PACK_ICC = 3;
		public const int BATTERY_TYPE_DUAL_INDIVIDUAL_CRUS = 4;
		private const long serialVersionUID = 1L;
	}
}
