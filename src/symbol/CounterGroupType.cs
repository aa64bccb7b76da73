/*
 * Wraps one int that selects which member a CounterGroup encodes, and writes it as a bare XDR int
 * with no length prefix or end-position skip.
 */
using System;
using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class CounterGroupType : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		public CounterGroupType()
		{
		} 
		
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(typeof(devmgr.versioned.jrpc.RPCError))]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
		} 
		
		public virtual int getValue()
		{
			return value;
		} 
		
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(typeof(devmgr.versioned.jrpc.RPCError))]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
		} 
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CounterGroupType(CounterGroupType cgt)
		{
			value = cgt.value;
		} 
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CounterGroupType(int i)
		{
			value = i;
		} 
		
		public virtual void setValue(int i)
		{
			value = i;
		}
		/// <summary>
		/// Any int is accepted, with no range check. A default-constructed instance holds 0, which
		/// equals COUNTER_GROUP_DRIVE.
		/// </summary>
		private int value;
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Values 0 to 3 are the switch labels CounterGroup matches in both encode and decode; any
		/// other value selects no member.
		/// </summary>
		public const int COUNTER_GROUP_DRIVE = 0;

		public const int COUNTER_GROUP_IMPLEMENTATION = 1;

		public const int COUNTER_GROUP_IO = 2;

		public const int COUNTER_GROUP_VOLUME = 3;

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Serialization goes through IKVM's writeObject and readObject, and the explicit
			// ISerializable member forwards to this virtual method.
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[IKVM.Attributes.HideFromJava]
		protected CounterGroupType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
		    this.GetObjectData(info, context);
		}
	}
}
