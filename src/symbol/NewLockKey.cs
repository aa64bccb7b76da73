/*
 * Holds two byte arrays and an int and converts them to and from a length-prefixed XDR record, in
 * this order: the first array with its own length, the second as exactly 40 bytes, then the int.
 * Decoding stops reading fields once the stream reaches the record's end and skips the rest, so
 * fields absent from a shorter record keep their current values.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class NewLockKey : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public NewLockKey()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public NewLockKey(NewLockKey nlk)
		{
			// Only the array references are copied, so both objects share the same arrays, and a
			// change to an element shows in both.
			this.lockKeyID = nlk.lockKeyID;
			this.wrappedLockKey = nlk.wrappedLockKey;
			this.newKeySequence = nlk.newKeySequence;
		}

		public virtual byte[] getLockKeyID()
		{
			return this.lockKeyID;
		}

		public virtual void setLockKeyID(byte[] barr)
		{
			this.lockKeyID = barr;
		}

		public virtual byte[] getWrappedLockKey()
		{
			return this.wrappedLockKey;
		}

		public virtual void setWrappedLockKey(byte[] barr)
		{
			this.wrappedLockKey = barr;
		}

		public virtual int getNewKeySequence()
		{
			return this.newKeySequence;
		}

		public virtual void setNewKeySequence(int i)
		{
			this.newKeySequence = i;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The value from prepareLength goes back to setLength once the fields are written,
			// which gives the leading length that xdrDecode reads.
			int length = xdros.prepareLength();
			xdros.putVariableOpaque(this.lockKeyID);
			// This is written as a fixed 40-byte opaque with no length of its own, so xdrDecode
			// must read back exactly 40 bytes.
			xdros.putFixedOpaque(this.wrappedLockKey, 40);
			xdros.putInt(this.newKeySequence);
			xdros.setLength(length);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The record ends at the length read plus the position after it; for example, a length
			// of 52 read at position 4 gives 56.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.lockKeyID = xdris.getVariableOpaque();
			}
			if (xdris.getPosition() < num)
			{
				this.wrappedLockKey = xdris.getFixedOpaque(40);
			}
			if (xdris.getPosition() < num)
			{
				this.newKeySequence = xdris.getInt();
			}
			// Moves the stream past any bytes left in the record, so trailing fields this class
			// does not read are dropped.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected NewLockKey(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private byte[] lockKeyID;

		private byte[] wrappedLockKey;

		private int newKeySequence;

		private const long serialVersionUID = 1L;
	}
}
