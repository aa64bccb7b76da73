/*
 * Holds a call's four header numbers and its two authentication blocks, and writes or reads them
 * in one fixed order: rpc version, program, version, procedure, credential, verifier. The receiver
 * tells the fields apart by position alone, so xdrEncode and xdrDecode must change together. The
 * default constructor builds both auth blocks because xdrDecode fills existing objects rather than
 * creating them. The serialization members pass the object to the runtime's Java serialization
 * helpers.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace devmgr.versioned.jrpc
{
	/// <summary>
	/// Body of a remote call: rpc version, program, version and procedure numbers, then the
	/// credential and the verifier, with no length prefix, so the credential starts 24 bytes into
	/// the whole message (after the xid and the message type).
	/// </summary>
	[Serializable]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.jrpc.RPCMsgConstants"
	})]
	[SourceFile(null)]
	public class RPCCallMsg : java.lang.Object, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, RPCMsgConstants
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCCallMsg()
		{
			// Both blocks must be non-null before xdrEncode or xdrDecode, which call methods on
			// them without a check.
			credential = new RPCOpaqueAuth();
			verifier = new RPCOpaqueAuth();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCCallMsg(RPCCallMsg rpccm)
		{
			rpcVersion = rpccm.rpcVersion;
			programNo = rpccm.programNo;
			versionNo = rpccm.versionNo;
			procedure = rpccm.procedure;
			// Takes the source's credential and verifier objects as they are rather than making
			// new ones, so a later xdrDecode on either message rewrites the auth blocks that both
			// messages hold.
			credential = rpccm.credential;
			verifier = rpccm.verifier;
		}

		public virtual int getRpcVersion() => rpcVersion;

		public virtual void setRpcVersion(int i) => rpcVersion = i;

		public virtual int getProgramNo() => programNo;

		public virtual void setProgramNo(int i) => programNo = i;

		public virtual int getVersionNo() => versionNo;

		public virtual void setVersionNo(int i) => versionNo = i;

		public virtual int getProcedure() => procedure;

		public virtual void setProcedure(int i) => procedure = i;

		public virtual RPCOpaqueAuth getCredential() => credential;

		public virtual void setCredential(RPCOpaqueAuth rpcoa) => credential = rpcoa;

		public virtual RPCOpaqueAuth getVerifier() => verifier;

		public virtual void setVerifier(RPCOpaqueAuth rpcoa) => verifier = rpcoa;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The four header numbers go out as plain integers in this order, each four bytes.
			xdros.putInt(rpcVersion);
			xdros.putInt(programNo);
			xdros.putInt(versionNo);
			xdros.putInt(procedure);
			credential.xdrEncode(xdros);
			verifier.xdrEncode(xdros);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			rpcVersion = xdris.getInt();
			programNo = xdris.getInt();
			versionNo = xdris.getInt();
			procedure = xdris.getInt();
			// Decodes into the objects already held, so whatever those blocks held before is
			// overwritten.
			credential.xdrDecode(xdris);
			verifier.xdrDecode(xdris);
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
		protected RPCCallMsg(System.Runtime.Serialization.SerializationInfo param_0, System.Runtime.Serialization.StreamingContext param_1)
		{
			ikvm.@internal.Serialization.readObject(this, param_0);
		}

		public static implicit operator java.io.Serializable(RPCCallMsg r)
		{
			return java.io.Serializable.Cast(r);
		}

		// The four numbers are 0 until a setter, the copy constructor or xdrDecode assigns them.
		private int rpcVersion;
		private int programNo;
		private int versionNo;
		private int procedure;
		private RPCOpaqueAuth credential;
		private RPCOpaqueAuth verifier;
		private const long serialVersionUID = 1L;
	}
}
