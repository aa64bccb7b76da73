/*
 * Describes one RDMA channel (its endpoints, three integer limits and its state) and carries it
 * over the jrpc XDR stream. xdrEncode writes a length-prefixed body with the endpoints first, then
 * maximumRdmaMessageSize, pathMaximumTransmissionUnit and maximumQueueDepth, then channelState,
 * and xdrDecode reads the same order. The two nested objects encode themselves: the endpoints with
 * their own length prefix, the state as a single int.
 */
namespace devmgr.versioned.symbol {
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile((string) null)]
	public class IbRdmaChannel : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
		// Set to a fresh object by both constructors, so the encode and decode methods call into
		// it directly.
		private IbRdmaChannelEndpoints endpoints;
		private IbRdmaChannelState channelState;
		private int maximumRdmaMessageSize;
		private int pathMaximumTransmissionUnit;
		private int maximumQueueDepth;
		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbRdmaChannel() {
			endpoints = new IbRdmaChannelEndpoints();
			channelState = new IbRdmaChannelState();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbRdmaChannel(IbRdmaChannel irc) {
			// Both freshly built objects are immediately replaced by copies of the source's
			// instances, so endpoints and channelState are copied rather than shared.
			endpoints = new IbRdmaChannelEndpoints();
			channelState = new IbRdmaChannelState();
			endpoints = new IbRdmaChannelEndpoints(irc.endpoints);
			maximumRdmaMessageSize = irc.maximumRdmaMessageSize;
			pathMaximumTransmissionUnit = irc.pathMaximumTransmissionUnit;
			maximumQueueDepth = irc.maximumQueueDepth;
			channelState = new IbRdmaChannelState(irc.channelState);
		}

		public virtual IbRdmaChannelEndpoints getEndpoints() {
			return endpoints;
		}

		public virtual void setEndpoints(IbRdmaChannelEndpoints irce) {
			endpoints = irce;
		}

		public virtual int getMaximumRdmaMessageSize() {
			return maximumRdmaMessageSize;
		}

		public virtual void setMaximumRdmaMessageSize(int i) {
			maximumRdmaMessageSize = i;
		}

		public virtual int getPathMaximumTransmissionUnit() {
			return pathMaximumTransmissionUnit;
		}

		public virtual void setPathMaximumTransmissionUnit(int i) {
			pathMaximumTransmissionUnit = i;
		}

		public virtual int getMaximumQueueDepth() {
			return maximumQueueDepth;
		}

		public virtual void setMaximumQueueDepth(int i) {
			maximumQueueDepth = i;
		}

		public virtual IbRdmaChannelState getChannelState() {
			return channelState;
		}

		public virtual void setChannelState(IbRdmaChannelState ircs) {
			channelState = ircs;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
			// setLength(i) runs after channelState, so the leading length covers the whole body
			// and the decoder can find where this object ends.
			int i = xdros.prepareLength();
			endpoints.xdrEncode(xdros);
			xdros.putInt(maximumRdmaMessageSize);
			xdros.putInt(pathMaximumTransmissionUnit);
			xdros.putInt(maximumQueueDepth);
			channelState.xdrEncode(xdros);
			xdros.setLength(i);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
			// i is the body end: the length int is consumed first, then the position just after it
			// is added.
			int i = xdris.getInt() + xdris.getPosition();
			// Every read is gated on the position being before i. A body that stops early leaves
			// the remaining fields at their earlier values, for example 0 on a freshly built
			// object.
			if (xdris.getPosition() < i) {
				endpoints.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i) {
				maximumRdmaMessageSize = xdris.getInt();
			}
			if (xdris.getPosition() < i) {
				pathMaximumTransmissionUnit = xdris.getInt();
			}
			if (xdris.getPosition() < i) {
				maximumQueueDepth = xdris.getInt();
			}
			if (xdris.getPosition() < i) {
				// The state is read as one bare int inside this body's bounds, since
				// IbRdmaChannelState has no length prefix of its own.
				channelState.xdrDecode(xdris);
			}
			// Moves past any trailing bytes not consumed above, so the stream lands exactly at i.
			xdris.skip(i - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(IbRdmaChannel obj) {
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
		protected IbRdmaChannel(SerializationInfo info, StreamingContext context) {
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
