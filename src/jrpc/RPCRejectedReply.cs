/*
 * Models the body of a denied RPC reply as an XDR discriminated union. It holds a rejection status
 * word, followed by either a supported version range or an authentication status, depending on
 * that word. Both encoding and decoding handle the status first, so the status must be written or
 * read before its arm. Every decode reuses the same three nested objects. The class also has .NET
 * serialization hooks that forward to the IKVM helpers, plus a conversion to the Java Serializable
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace devmgr.versioned.jrpc
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.jrpc.RPCMsgConstants"
	})]
	public class RPCRejectedReply : java.lang.Object, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, RPCMsgConstants
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCRejectedReply()
		{
			// All three parts are created up front so xdrEncode and xdrDecode never see a null
			// member; decoding fills these instances in place.
			status = new RPCRejectedStatus();
			versions = new RPCVersionRange();
			authStatus = new RPCAuthStatus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCRejectedReply(RPCRejectedReply rpcrr)
		{
			status = new RPCRejectedStatus();
			versions = new RPCVersionRange();
			authStatus = new RPCAuthStatus();
			// The copy shares the source's part objects instead of creating its own, so decoding
			// into either reply changes both.
			status = rpcrr.status;
			versions = rpcrr.versions;
			authStatus = rpcrr.authStatus;
		}

		public virtual RPCRejectedStatus getStatus()
		{
			return status;
		}

		public virtual void setStatus(RPCRejectedStatus rpcrs)
		{
			status = rpcrs;
		}

		public virtual RPCVersionRange getVersions()
		{
			return versions;
		}

		public virtual void setVersions(RPCVersionRange rpcvr)
		{
			versions = rpcvr;
		}

		public virtual RPCAuthStatus getAuthStatus()
		{
			return authStatus;
		}

		public virtual void setAuthStatus(RPCAuthStatus rpcas)
		{
			authStatus = rpcas;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			status.xdrEncode(xdros);
			// Status 0 (RPC_MISMATCH) is followed by the version range and 1 (AUTH_ERROR) by the
			// auth status; any other value writes only the status word.
			switch (status.getValue())
			{
			case 0:
				versions.xdrEncode(xdros);
				break;
			case 1:
				authStatus.xdrEncode(xdros);
				break;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			status.xdrDecode(xdris);
			// Mirrors xdrEncode: an unknown status consumes just the status word and leaves
			// versions and authStatus as they were.
			switch (status.getValue())
			{
			case 0:
				versions.xdrDecode(xdris);
				break;
			case 1:
				authStatus.xdrDecode(xdris);
				break;
			}
		}

		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo param_0, System.Runtime.Serialization.StreamingContext param_1)
		{
			ikvm.@internal.Serialization.writeObject(this, param_0);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected RPCRejectedReply(System.Runtime.Serialization.SerializationInfo param_0, System.Runtime.Serialization.StreamingContext param_1)
		{
			ikvm.@internal.Serialization.readObject(this, param_0);
		}

		public static implicit operator java.io.Serializable(RPCRejectedReply r)
		{
			return java.io.Serializable.Cast(r);
		}

		private RPCRejectedStatus status;
		private RPCVersionRange versions;
		private RPCAuthStatus authStatus;
		private const long serialVersionUID = 1L;
	}
}
