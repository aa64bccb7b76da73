/*
 * Carries one piece of a log as a last-chunk flag and a byte array, in a length-framed XDR record.
 * The array is sent as variable-length opaque data, with 131072 passed as the bound both on write
 * and on read. Decoding reads each field only while bytes remain in the record. The copy
 * constructor copies the flag and takes the same array reference.
 */
namespace devmgr.versioned.symbol
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using devmgr.versioned.jrpc;
	using ikvm.@internal;
	using IKVM.Attributes;
	using java.io;
	using Serializable = java.io.Serializable;
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class DdcLogData : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private bool lastChunk;

		private byte[] logData;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DdcLogData()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DdcLogData(DdcLogData dld)
		{
			this.lastChunk = dld.lastChunk;
			// The copy refers to the same byte array as the source, so later changes to the
			// array's contents are seen through both objects.
			this.logData = dld.logData;
		}

		public virtual bool getLastChunk()
		{
			return this.lastChunk;
		}

		public virtual void setLastChunk(bool b)
		{
			// The int step yields the same boolean it started from: true becomes 1 and then true
			// again.
			int num = b ? 1 : 0;
			this.lastChunk = (num != 0);
		}

		public virtual byte[] getLogData()
		{
			return this.logData;
		}

		public virtual void setLogData(byte[] barr)
		{
			this.logData = barr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int number = xdros.prepareLength();
			xdros.putBoolean(this.lastChunk);
			// The same bound, 131072, is passed to getVariableOpaque in xdrDecode.
			xdros.putVariableOpaque(this.logData, 131072);
			xdros.setLength(number);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.lastChunk = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				// logData stays as it was, null on a new object, when the record ends right after
				// the flag.
				this.logData = xdris.getVariableOpaque(131072);
			}
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[HideFromJava]
		protected DdcLogData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
	}
}
