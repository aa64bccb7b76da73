/*
 * Carries an array of SnapshotRef over XDR as a length-prefixed body: a count, then each
 * reference's fixed token. Decoding checks the count against what remains of the body before
 * allocating, then creates and decodes a new SnapshotRef for every slot. Afterwards it skips any
 * trailing bytes so later data stays aligned. The accessors and the copy constructor share the
 * array reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

using ikvm.@internal;

using java.io;
using java.lang;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class SnapshotRefList : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private SnapshotRef[] snapshotRef;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SnapshotRefList()
		{
		}

		public virtual void setSnapshotRef(SnapshotRef[] value)
		{
			snapshotRef = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SnapshotRefList(SnapshotRefList srl)
		{
			snapshotRef = srl.snapshotRef;
		}

		public virtual SnapshotRef[] getSnapshotRef()
		{
			return snapshotRef;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int length = xdros.prepareLength();
			// A null array is encoded as count 0, so after a round trip the receiver sees an empty
			// array, not null.
			int num = ((snapshotRef != null) ? snapshotRef.Length : 0);
			xdros.putInt(num);
			for (int i = 0; i < num; i++)
			{
				snapshotRef[i].xdrEncode(xdros);
			}
			xdros.setLength(length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// Suppose a body length of 44 is read, leaving the position at 200; the end is
				// then 244. After the count, the position is 204, so any count above 40 throws
				// XDR_BAD_LENGTH, while a count of 2 reads two 20-byte tokens ending exactly at
				// 244.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new RPCError(RPCError.XDR_BAD_LENGTH);
				}
				snapshotRef = new SnapshotRef[num2];
				for (int i = 0; i < num2; i++)
				{
					snapshotRef[i] = new SnapshotRef();
					snapshotRef[i].xdrDecode(xdris);
				}
			}
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator Serializable(SnapshotRefList obj)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected SnapshotRefList(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
