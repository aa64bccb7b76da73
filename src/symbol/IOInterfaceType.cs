/*
 * Holds a single int tag naming an I/O interface kind, with the IO_IF_ constants listing the known
 * values, and writes or reads it as one XDR int with no length word. IOInterfaceTypeData reads
 * this tag to pick which interface body follows it on the wire.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class IOInterfaceType : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private int value;
		private const long serialVersionUID = 1L;
		/// <summary>
		/// These are the values the switch in IOInterfaceTypeData matches; 0 and any unlisted value
		/// select no body there.
		/// </summary>
		public const int IO_IF_NOT_IMPLEMENTED = 0;
		public const int IO_IF_SCSI = 1;
		public const int IO_IF_FC = 2;
		public const int IO_IF_SATA = 3;
		public const int IO_IF_SAS = 4;
		public const int IO_IF_ISCSI = 5;
		public const int IO_IF_IB = 6;
		public virtual int getValue()
		{
			return this.value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IOInterfaceType()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The value is stored exactly as read, without checking it against the constants
			// above.
			this.value = xdris.getInt();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IOInterfaceType(IOInterfaceType ioit)
		{
			this.value = ioit.value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IOInterfaceType(int i)
		{
			this.value = i;
		}
		/// <summary>
		/// Accepts any int; nothing limits it to the 0 to 6 range of the IO_IF_ constants.
		/// </summary>
		public virtual void setValue(int i)
		{
			this.value = i;
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo context, System.Runtime.Serialization.StreamingContext storage)
		{
			ikvm.@internal.Serialization.writeObject(this, context);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo context, System.Runtime.Serialization.StreamingContext storage)
		{
			this.GetObjectData(context, storage);
		}
		[IKVM.Attributes.HideFromJava]
		protected IOInterfaceType(System.Runtime.Serialization.SerializationInfo context, System.Runtime.Serialization.StreamingContext storage)
		{
			ikvm.@internal.Serialization.readObject(this, context);
		}
	}
}
