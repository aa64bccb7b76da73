/*
 * Pairs the local and remote SCSI protocol endpoints of a session and encodes them as one
 * length-prefixed XDR block, local first and remote second. Decoding reads them in that order into
 * the existing endpoint objects and then moves to the block's end.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class IscsiSessionEndpoints : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 1L;

		private ScsiProtocolEndpoint localEndpoint;
		private ScsiProtocolEndpoint remoteEndpoint;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiSessionEndpoints()
		{
			localEndpoint = new ScsiProtocolEndpoint();
			remoteEndpoint = new ScsiProtocolEndpoint();
		}

		[Throws(typeof (RPCError))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The marker from prepareLength must be passed to setLength after both endpoints are
			// written, so the prefix covers them.
			int num = xdros.prepareLength();
			localEndpoint.xdrEncode(xdros);
			remoteEndpoint.xdrEncode(xdros);
			xdros.setLength(num);
		}

		[Throws(typeof (RPCError))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// End of the block; an endpoint is decoded only while the position is before it, so a
			// block holding only the local endpoint leaves remoteEndpoint unchanged.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
				localEndpoint.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				remoteEndpoint.xdrDecode(xdris);
			// Skips unread bytes so the caller resumes right after this block.
			xdris.skip(num - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiSessionEndpoints(IscsiSessionEndpoints ise)
		{
			// These defaults are replaced at once by copies built from the source's endpoints.
			localEndpoint = new ScsiProtocolEndpoint();
			remoteEndpoint = new ScsiProtocolEndpoint();
			// Copies the source's endpoint objects rather than sharing them.
			localEndpoint = new ScsiProtocolEndpoint(ise.localEndpoint);
			remoteEndpoint = new ScsiProtocolEndpoint(ise.remoteEndpoint);
		}

		public virtual ScsiProtocolEndpoint getLocalEndpoint()
		{
			return localEndpoint;
		}

		// Stores the caller's object without copying it; it must be non-null before encoding or
		// decoding.
		public virtual void setLocalEndpoint(ScsiProtocolEndpoint spe)
		{
			localEndpoint = spe;
		}

		public virtual ScsiProtocolEndpoint getRemoteEndpoint()
		{
			return remoteEndpoint;
		}

		public virtual void setRemoteEndpoint(ScsiProtocolEndpoint spe)
		{
			remoteEndpoint = spe;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		// Forwards to the protected virtual method, which subclasses may override.
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected IscsiSessionEndpoints(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(IscsiSessionEndpoints obj)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}
	}
}
