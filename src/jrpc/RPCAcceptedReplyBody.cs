/*
 * Holds the body of an accepted RPC reply: a status and, only when that status equals 2
 * (PROG_MISMATCH in RPCAcceptedStatus), a version range. xdrEncode and xdrDecode follow the same
 * order, so a stream written by one can be read by the other: the status comes first, then the
 * range when the status calls for it. The object also supports .NET ISerializable by passing its
 * state to the Java-style writeObject and readObject helpers.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.jrpc
{
	using System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using global::ikvm.@internal;
	using global::java.lang;

	[Serializable]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.jrpc.RPCMsgConstants"
	})]
	public class RPCAcceptedReplyBody : global::java.lang.Object, XDRType, global::java.io.Serializable.__Interface, ISerializable, RPCMsgConstants
	{
		private RPCAcceptedStatus status;

		private RPCVersionRange versions;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAcceptedReplyBody()
			: base()
		{
			status = new RPCAcceptedStatus();
			versions = new RPCVersionRange();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			status.xdrEncode(xdros);
			// Value 2 is RPCAcceptedStatus.PROG_MISMATCH. For any other status no range bytes are
			// written, so the range held in the object does not reach the stream.
			if (status.getValue() == 2)
				versions.xdrEncode(xdros);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			status.xdrDecode(xdris);
			// This mirrors xdrEncode: the range is read only for status 2. Otherwise versions
			// keeps whatever it held before.
			if (status.getValue() == 2)
				versions.xdrDecode(xdris);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAcceptedReplyBody(RPCAcceptedReplyBody rpcarb)
			: base()
		{
			status = new RPCAcceptedStatus();
			versions = new RPCVersionRange();
			// These assignments replace the fresh objects made just above, so the new body shares
			// its status and range instances with rpcarb. A setValue or setLow on either shared
			// object shows in both bodies.
			status = rpcarb.status;
			versions = rpcarb.versions;
		}

		public virtual RPCAcceptedStatus getStatus() => status;

		public virtual void setStatus(RPCAcceptedStatus rpcas) => status = rpcas;

		public virtual RPCVersionRange getVersions() => versions;

		public virtual void setVersions(RPCVersionRange rpcvr) => versions = rpcvr;

		public static implicit operator global::java.io.Serializable(RPCAcceptedReplyBody _)
		{
			if (_ == null)
				return default;

			return global::java.io.Serializable.Cast(_);
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1) => GetObjectData(p0, p1);

		[HideFromJava]
		protected RPCAcceptedReplyBody(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
