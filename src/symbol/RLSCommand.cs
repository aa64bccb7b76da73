/*
 * Wraps a single int command code, encoded as a bare XDR int with no length prefix. The RLS_GET_
 * constants 1 to 3 are the codes that RLSCommandDescriptor switches on to decide what follows the
 * command in its body. Other values are stored and sent as they are, and a default-constructed
 * RLSCommand holds 0.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class RLSCommand : object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RLSCommand(int i)
			: base()
		{
			value = i;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RLSCommand()
			: base()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RLSCommand(devmgr.versioned.symbol.RLSCommand rlsc)
			: base()
		{
			// Copies the int value only.
			value = rlsc.value;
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
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// With no length prefix, the reader must consume exactly this one int.
			xdros.putInt(value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Any int is accepted; nothing checks it against the RLS_GET_ constants.
			value = xdris.getInt();
		}

		public static implicit operator java.io.Serializable(devmgr.versioned.symbol.RLSCommand obj)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		private int value;

		private const long serialVersionUID = 1L;

		/// <summary>
		/// In RLSCommandDescriptor, codes 1, 2 and 3 select no payload, an int channel list and an
		/// RLSDevices payload respectively.
		/// </summary>
		public const int RLS_GET_ALL = 1;

		public const int RLS_GET_CHANNELS = 2;

		public const int RLS_GET_DEVICES = 3;

		[IKVM.Attributes.HideFromJava]
		protected RLSCommand(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
