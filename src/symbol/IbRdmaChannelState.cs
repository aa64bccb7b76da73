/*
 * Wraps a single int channel state code and writes it to, or reads it from, the jrpc XDR stream as
 * one bare int. Unlike the other types in this group it has no length prefix, so the reader
 * consumes exactly one int with no end check.
 */
namespace devmgr.versioned.symbol {
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile((string) null)]
	public class IbRdmaChannelState : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
		// The named codes run from 1 to 5. The default constructor leaves 0, which matches none of
		// them, and neither the int constructor nor setValue checks the range.
		private int value;
		private const long serialVersionUID = 1L;
		public const int IB_RDMA_CHAN_STATE_UNINITIALIZED = 1;
		public const int IB_RDMA_CHAN_STATE_CONNECTING = 2;
		public const int IB_RDMA_CHAN_STATE_CONNECTED = 3;
		public const int IB_RDMA_CHAN_STATE_DISCONNECTING = 4;
		public const int IB_RDMA_CHAN_STATE_DISCONNECTED = 5;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbRdmaChannelState() {
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
			// With no prepareLength and setLength pair, an enclosing decoder must read this as
			// exactly one int.
			xdros.putInt(value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
			// Any int is accepted here, including values outside the five named codes.
			value = xdris.getInt();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbRdmaChannelState(IbRdmaChannelState ircs) {
			// A plain value copy; the source and the copy share nothing afterwards.
			value = ircs.value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbRdmaChannelState(int i) {
			value = i;
		}

		public virtual int getValue() {
			return value;
		}

		public virtual void setValue(int i) {
			value = i;
		}

		public static implicit operator java.io.Serializable(IbRdmaChannelState obj) {
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected IbRdmaChannelState(SerializationInfo info, StreamingContext context) {
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
