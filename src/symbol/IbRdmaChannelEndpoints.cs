/*
 * Groups the two ends of an RDMA channel, an initiator and a target IbGlobalId, with a
 * ChannelPortRef for the target, and carries them over the jrpc XDR stream. The three parts are
 * written in that fixed order inside a length-prefixed body, and xdrDecode reads them back in the
 * same order up to the body end. IbRdmaChannel and IbRdmaChannelStatistics hold one of these and
 * clone it through the copy constructor here.
 */
namespace devmgr.versioned.symbol {
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
[Serializable]
	[SourceFile((string) null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class IbRdmaChannelEndpoints : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
		private IbGlobalId initiatorPortId;
		private IbGlobalId targetPortId;
		private ChannelPortRef targetChannelPort;
		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbRdmaChannelEndpoints() {
			initiatorPortId = new IbGlobalId();
			targetPortId = new IbGlobalId();
			targetChannelPort = new ChannelPortRef();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
			// The marker returned here goes to setLength after the three parts, so the leading
			// length matches what was written.
			int i = xdros.prepareLength();
			initiatorPortId.xdrEncode(xdros);
			targetPortId.xdrEncode(xdros);
			targetChannelPort.xdrEncode(xdros);
			xdros.setLength(i);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
			// The end is computed after the length int has been consumed. A length of 0 makes i
			// equal the current position, so no part is read and the defaults stay.
			int i = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < i) {
				initiatorPortId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i) {
				targetPortId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i) {
				targetChannelPort.xdrDecode(xdris);
			}
			// Skipping to i keeps the enclosing decoder aligned even when the body holds more than
			// the three parts read here.
			xdris.skip(i - xdris.getPosition());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbRdmaChannelEndpoints(IbRdmaChannelEndpoints irce) {
			initiatorPortId = new IbGlobalId();
			targetPortId = new IbGlobalId();
			targetChannelPort = new ChannelPortRef();
			// Copies the source's sub-objects through their own copy constructors; the objects
			// created just before are discarded.
			initiatorPortId = new IbGlobalId(irce.initiatorPortId);
			targetPortId = new IbGlobalId(irce.targetPortId);
			targetChannelPort = new ChannelPortRef(irce.targetChannelPort);
		}

		public virtual IbGlobalId getInitiatorPortId() {
			return initiatorPortId;
		}

		public virtual void setInitiatorPortId(IbGlobalId igi) {
			initiatorPortId = igi;
		}

		public virtual IbGlobalId getTargetPortId() {
			return targetPortId;
		}

		public virtual void setTargetPortId(IbGlobalId igi) {
			targetPortId = igi;
		}

		public virtual ChannelPortRef getTargetChannelPort() {
			return targetChannelPort;
		}

		public virtual void setTargetChannelPort(ChannelPortRef cpr) {
			targetChannelPort = cpr;
		}

		// Stores this object in a default java.io.Serializable value, so it can be passed where
		// that type is expected.
		public static implicit operator java.io.Serializable(IbRdmaChannelEndpoints obj) {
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
		protected IbRdmaChannelEndpoints(SerializationInfo info, StreamingContext context) {
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
