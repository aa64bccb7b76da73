/*
 * Records traffic counters for one RDMA channel, together with the channel's endpoints, and moves
 * them over the jrpc XDR stream. xdrEncode writes a length-prefixed body holding the endpoints and
 * then nine long counters in a fixed order. xdrDecode reads them back in that order while the
 * position stays before the body end. The copy constructor clones the endpoints and copies each
 * counter, so the copy and the source can change independently.
 */
namespace devmgr.versioned.symbol {
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile((string) null)]
	public class IbRdmaChannelStatistics : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
		// This is the only field the default constructor builds; the counters start at 0 until set
		// or decoded.
		private IbRdmaChannelEndpoints endpoints;
		private long activeMessages;
		private long queuedMessages;
		private long txMessages;
		private long rxMessages;
		private long rdmaOpsStarted;
		private long rdmaOpsCompleted;
		private long messagesCompletedWithError;
		private long maximumObservedMessageSize;
		private long maximumObservedQueueDepth;
		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
			// Fields are written in declaration order. Any change here needs the same change in
			// xdrDecode, which reads the same sequence.
			int i = xdros.prepareLength();
			endpoints.xdrEncode(xdros);
			xdros.putLong(activeMessages);
			xdros.putLong(queuedMessages);
			xdros.putLong(txMessages);
			xdros.putLong(rxMessages);
			xdros.putLong(rdmaOpsStarted);
			xdros.putLong(rdmaOpsCompleted);
			xdros.putLong(messagesCompletedWithError);
			xdros.putLong(maximumObservedMessageSize);
			xdros.putLong(maximumObservedQueueDepth);
			// setLength(i) finishes the body length that prepareLength started; xdrDecode uses it
			// to find the end of this object.
			xdros.setLength(i);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbRdmaChannelStatistics() {
			endpoints = new IbRdmaChannelEndpoints();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
			// i is the end of this body: the length prefix is read first, then added to the
			// position just after it.
			int i = xdris.getInt() + xdris.getPosition();
			// Each part is read only while data remains in the body. If a body ends after
			// txMessages, then rxMessages and the five counters after it keep their current
			// values.
			if (xdris.getPosition() < i) {
				endpoints.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i) {
				activeMessages = xdris.getLong();
			}
			if (xdris.getPosition() < i) {
				queuedMessages = xdris.getLong();
			}
			if (xdris.getPosition() < i) {
				txMessages = xdris.getLong();
			}
			if (xdris.getPosition() < i) {
				rxMessages = xdris.getLong();
			}
			if (xdris.getPosition() < i) {
				rdmaOpsStarted = xdris.getLong();
			}
			if (xdris.getPosition() < i) {
				rdmaOpsCompleted = xdris.getLong();
			}
			if (xdris.getPosition() < i) {
				messagesCompletedWithError = xdris.getLong();
			}
			if (xdris.getPosition() < i) {
				maximumObservedMessageSize = xdris.getLong();
			}
			if (xdris.getPosition() < i) {
				maximumObservedQueueDepth = xdris.getLong();
			}
			// Skipping to i discards any trailing data past the last counter, so the caller
			// resumes at the next object.
			xdris.skip(i - xdris.getPosition());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbRdmaChannelStatistics(IbRdmaChannelStatistics ircs) {
			endpoints = new IbRdmaChannelEndpoints();
			// Replaces the fresh endpoints with a copy of the source's instance. The copy clones
			// endpoints rather than sharing them with the source.
			endpoints = new IbRdmaChannelEndpoints(ircs.endpoints);
			activeMessages = ircs.activeMessages;
			queuedMessages = ircs.queuedMessages;
			txMessages = ircs.txMessages;
			rxMessages = ircs.rxMessages;
			rdmaOpsStarted = ircs.rdmaOpsStarted;
			rdmaOpsCompleted = ircs.rdmaOpsCompleted;
			messagesCompletedWithError = ircs.messagesCompletedWithError;
			maximumObservedMessageSize = ircs.maximumObservedMessageSize;
			maximumObservedQueueDepth = ircs.maximumObservedQueueDepth;
		}

		public virtual IbRdmaChannelEndpoints getEndpoints() {
			return endpoints;
		}

		public virtual void setEndpoints(IbRdmaChannelEndpoints irce) {
			endpoints = irce;
		}

		public virtual long getActiveMessages() {
			return activeMessages;
		}

		public virtual void setActiveMessages(long l) {
			activeMessages = l;
		}

		public virtual long getQueuedMessages() {
			return queuedMessages;
		}

		public virtual void setQueuedMessages(long l) {
			queuedMessages = l;
		}

		public virtual long getTxMessages() {
			return txMessages;
		}

		public virtual void setTxMessages(long l) {
			txMessages = l;
		}

		public virtual long getRxMessages() {
			return rxMessages;
		}

		public virtual void setRxMessages(long l) {
			rxMessages = l;
		}

		public virtual long getRdmaOpsStarted() {
			return rdmaOpsStarted;
		}

		public virtual void setRdmaOpsStarted(long l) {
			rdmaOpsStarted = l;
		}

		public virtual long getRdmaOpsCompleted() {
			return rdmaOpsCompleted;
		}

		public virtual void setRdmaOpsCompleted(long l) {
			rdmaOpsCompleted = l;
		}

		public virtual long getMessagesCompletedWithError() {
			return messagesCompletedWithError;
		}

		public virtual void setMessagesCompletedWithError(long l) {
			messagesCompletedWithError = l;
		}

		public virtual long getMaximumObservedMessageSize() {
			return maximumObservedMessageSize;
		}

		public virtual void setMaximumObservedMessageSize(long l) {
			maximumObservedMessageSize = l;
		}

		public virtual long getMaximumObservedQueueDepth() {
			return maximumObservedQueueDepth;
		}

		public virtual void setMaximumObservedQueueDepth(long l) {
			maximumObservedQueueDepth = l;
		}

		// Stores this object in a default java.io.Serializable value, so it can be passed where
		// that type is expected.
		public static implicit operator java.io.Serializable(IbRdmaChannelStatistics obj) {
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
			// Passes .NET serialization to ikvm's writeObject; the protected constructor below
			// restores the object with readObject.
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected IbRdmaChannelStatistics(SerializationInfo info, StreamingContext context) {
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
