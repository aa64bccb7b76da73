/*
 * Wraps one int giving a loop's state, using the SOC_LOOP_STATE_ constants 0 to 4, and moves it to
 * and from XDR as a bare int with no length prefix. The getter, setter and constructors read or
 * set that int directly. The serialization members pass the object to the ikvm serialization
 * helpers.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class SocLoopState:java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		virtual public int getValue()
		{
			return value;
		}
		virtual public void  setValue(int i)
		{
			value = i;
		}
		public const int SOC_LOOP_STATE_DOWN = 0;
		public const int SOC_LOOP_STATE_INIT = 1;
		public const int SOC_LOOP_STATE_OPEN_INIT = 2;
		public const int SOC_LOOP_STATE_UP = 3;
		public const int SOC_LOOP_STATE_ACTIVE = 4;

		/// <summary>
		/// Starts at 0, which equals SOC_LOOP_STATE_DOWN, after the parameterless constructor. No
		/// setter or constructor checks it against the constants.
		/// </summary>
		private int value;
		//required for serialization
		private const long serialVersionUID = 1L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocLoopState()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocLoopState(SocLoopState sls)
		{
			value = sls.value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocLoopState(int i)
		{
			value = i;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Only the value goes out, so a reader must know from context that a SocLoopState
			// comes next.
			xdros.putInt(value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		
		public static implicit operator global::java.io.Serializable(SocLoopState a)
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
		
		/// <summary>
		/// The explicit interface method forwards to the protected virtual one, so a subclass can
		/// change what is written by overriding it.
		/// </summary>
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[IKVM.Attributes.HideFromJava]
		protected SocLoopState(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.readObject(this, a);
		}
	}
}
