using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class WrappedLockKeyReturn : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable, ReturnCodeType
	{
		private ReturnCode returnCode;

		private WrappedLockKey lockKey;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// The lock key is written only when the code's value is 1, and xdrDecode uses the same
			// test to decide whether to read it.
			if (returnCode.getValue() == 1)
			{
				lockKey.xdrEncode(xdros);
			}
			xdros.setLength(lengthMark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// end is the length word's value plus the position after reading it. For example, a
			// length of 16 read at position 4 gives an end of 20.
			int end = xdris.getInt() + xdris.getPosition();
			returnCode.xdrDecode(xdris);
			if (returnCode.getValue() == 1)
			{
				lockKey.xdrDecode(xdris);
			}
			// Skipping to end keeps the stream aligned, whether or not the key was present.
			xdris.skip(end - xdris.getPosition());
		}

		public virtual ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc)
		{
			returnCode = rc;
		}

		public virtual WrappedLockKey getLockKey()
		{
			return lockKey;
		}

		public virtual void setLockKey(WrappedLockKey wlk)
		{
			lockKey = wlk;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public WrappedLockKeyReturn()
			: base()
		{
			returnCode = new ReturnCode();
			// The lock key is allocated up front because xdrDecode decodes into it in place.
			lockKey = new WrappedLockKey();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public WrappedLockKeyReturn(WrappedLockKeyReturn wlkr)
			: base()
		{
			returnCode = new ReturnCode();
			lockKey = new WrappedLockKey();
			returnCode = new ReturnCode(wlkr.returnCode);
			lockKey = new WrappedLockKey(wlkr.lockKey);
		}

		[HideFromJava]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected WrappedLockKeyReturn(SerializationInfo info, StreamingContext context)
			: base()
		{
			Serialization.readObject(this, info);
		}
	}
}
