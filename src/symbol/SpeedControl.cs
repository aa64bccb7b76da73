/*
 * Holds one int code describing how a speed is controlled and moves it over XDR as a single int
 * with no length prefix, and through serialization via the IKVM runtime. The CONTROL_ constants
 * name codes 1 to 4; nothing checks that the stored value is one of them.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	[Serializable]
	public class SpeedControl : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Left at 0 by the no-argument constructor, which matches none of the CONTROL_ constants
		// since CONTROL_UNKNOWN is 1; decoding or setValue then overwrites it.
		private int value;

		private const long serialVersionUID = 1L;

		public const int CONTROL_UNKNOWN = 1;

		public const int CONTROL_FIXED = 2;

		public const int CONTROL_SWITCHED = 3;

		public const int CONTROL_AUTO = 4;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpeedControl()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpeedControl(SpeedControl sc)
		{
			value = sc.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpeedControl(int i)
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

		// Lets the object be used where the Serializable struct is expected by storing it in that
		// struct's wrapped field.
		public static implicit operator Serializable(SpeedControl obj)
		{
			Serializable result = default(Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected SpeedControl(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
