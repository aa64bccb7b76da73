/*
 * Carries an RPC authentication block: an RPCAuthType followed by a variable-length byte array.
 * xdrEncode writes the type and then the bytes as variable opaque data. xdrDecode reads them back
 * in the same order and replaces info with a newly read array.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.jrpc
{
	using System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using global::ikvm.@internal;

	[Serializable]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.jrpc.RPCMsgConstants"
	})]
	public class RPCOpaqueAuth : global::java.lang.Object, XDRType, global::java.io.Serializable.__Interface, ISerializable, RPCMsgConstants
	{
		private RPCAuthType type;

		// The parameterless constructor leaves this null until setInfo or xdrDecode supplies
		// bytes.
		private byte[] info;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCOpaqueAuth()
			: base()
		{
			type = new RPCAuthType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			type.xdrEncode(xdros);
			xdros.putVariableOpaque(info);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			type.xdrDecode(xdris);
			// getVariableOpaque reads a length int, then that many bytes plus padding up to a
			// multiple of four. The array it returns holds only the data bytes, without the pad.
			info = xdris.getVariableOpaque();
		}

		public virtual RPCAuthType getType() => type;

		public virtual void setInfo(byte[] barr) => info = barr;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCOpaqueAuth(RPCOpaqueAuth rpcoa)
			: base()
		{
			type = new RPCAuthType();
			// The copy holds the same type object and the same byte array as rpcoa, so a change to
			// the array's contents shows through both objects.
			type = rpcoa.type;
			info = rpcoa.info;
		}

		public virtual void setType(RPCAuthType rpcat) => type = rpcat;

		public virtual byte[] getInfo() => info;

		public static implicit operator global::java.io.Serializable(RPCOpaqueAuth _)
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
		protected RPCOpaqueAuth(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
