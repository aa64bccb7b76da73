/*
 * Holds one int control code, with constants 1 to 3, and encodes it as a bare XDR int with no
 * length framing. The default value 0 matches none of the constants. A default-constructed
 * instance therefore carries no named code until the int constructor, setValue or xdrDecode gives
 * it one.
 */
using System;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class RTRControl : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Starts at 0, which is not one of the named control codes.
		private int value;
		private const long serialVersionUID = 1L;
		
		public const int RTR_CONTROL_ENABLE = 1;
		
		public const int RTR_CONTROL_DISABLE = 2;
		
		public const int RTR_CONTROL_REFRESH = 3;
		
		public RTRControl()
		{
		}
		
		// Copies the int only. A null rtrc throws on the field read.
		public RTRControl(RTRControl rtrc)
		{
			value = rtrc.value;
		}
		
		public RTRControl(int i)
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
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// A single int with no framing, so the reader must expect this type at this exact
			// position.
			xdros.putInt(value);
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Any decoded int is stored, including values outside 1 to 3.
			value = xdris.getInt();
		}
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		[HideFromJava]
		protected RTRControl(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		// Lets an instance be passed where a java.io.Serializable value is expected, by storing
		// the reference in that struct.
		public static implicit operator java.io.Serializable(RTRControl control)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = control;
			return result;
		}
	}
}
