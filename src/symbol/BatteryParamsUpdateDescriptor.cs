/*
 * Carries a ComponentRef together with a flag to reset battery age, and reads and writes them as a
 * length-prefixed XDR record with the flag first. The public constructors always supply a
 * ComponentRef, so xdrDecode can decode into it in place. Decoding reads each field only while the
 * record's length lasts and then skips any leftover bytes, as the other records here do.
 */
using System;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable()]
	public class BatteryParamsUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public static implicit operator java.io.Serializable(BatteryParamsUpdateDescriptor a)
		{
			java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryParamsUpdateDescriptor()
		{
			component=new ComponentRef();
		}
		
		/// <summary>
		/// Copies the source's component ref through its own copy constructor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryParamsUpdateDescriptor(BatteryParamsUpdateDescriptor bpud)
		{
			component=new ComponentRef();
			resetBatteryAge = bpud.resetBatteryAge;
			component = new ComponentRef(bpud.component);
		}
		
		public virtual bool getResetBatteryAge()
		{
			return resetBatteryAge;
		}
		
		public virtual void  setResetBatteryAge(bool b)
		{
			// Round-trips the value through 0 or 1, so true stores true and false stores false;
			// the result equals assigning b directly.
			int flag = (b ? 1 : 0);
			resetBatteryAge = flag != 0;
		}
		
		public virtual ComponentRef getComponent()
		{
			return component;
		}
		
		/// <summary>
		/// Stores the reference as given; xdrEncode calls into it, so it must not be null when
		/// encoding.
		/// </summary>
		public virtual void setComponent(ComponentRef cr)
		{
			component = cr;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// The length slot goes in first and setLength fills it after the flag and the
			// component are written, because the decoder reads the length before any field.
			int lengthPosition = xdros.prepareLength();
			xdros.putBoolean(resetBatteryAge);
			component.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			int lengthPosition = xdris.getInt() + xdris.getPosition();
			// If the record's length is 0, neither field is read and both keep their current
			// values.
			if (xdris.getPosition() < lengthPosition)
			{
				resetBatteryAge = xdris.getBoolean();
			}
			if (xdris.getPosition() < lengthPosition)
			{
				component.xdrDecode(xdris);
			}
			// Moves past any bytes the two reads did not consume, so the next item starts where
			// the sender put it.
			xdris.skip(lengthPosition - xdris.getPosition());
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
		protected BatteryParamsUpdateDescriptor(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private ComponentRef component;
		private bool resetBatteryAge;
		private const long serialVersionUID = 1L;
	}
}
