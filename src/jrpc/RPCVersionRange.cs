/*
 * Holds a low and a high version number and writes or reads them as two consecutive XDR ints, low
 * first. RPCAcceptedReplyBody encodes and decodes it only when the accepted status is 2. Nothing
 * ties low to high, so the setters or xdrDecode can leave low above high.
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
	public class RPCVersionRange : global::java.lang.Object, XDRType, global::java.io.Serializable.__Interface, ISerializable, RPCMsgConstants
	{
		private int low;

		private int high;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCVersionRange()
			: base()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The order matters because xdrDecode reads low and then high; swapping these writes
			// would swap the two fields on the reading side.
			xdros.putInt(low);
			xdros.putInt(high);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			low = xdris.getInt();
			high = xdris.getInt();
		}

		public virtual void setLow(int i) => low = i;

		public virtual void setHigh(int i) => high = i;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCVersionRange(RPCVersionRange rpcvr)
			: base()
		{
			// Both fields are ints, so the copy is fully independent of rpcvr.
			low = rpcvr.low;
			high = rpcvr.high;
		}

		public virtual int getLow() => low;

		public virtual int getHigh() => high;

		public static implicit operator global::java.io.Serializable(RPCVersionRange _)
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
		protected RPCVersionRange(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
