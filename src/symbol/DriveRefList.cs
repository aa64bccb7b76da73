/*
 * Holds an array of DriveRef and encodes it as a length-prefixed XDR record: a count, then each
 * element's own encoding. xdrDecode checks the count against the bytes the record declares before
 * allocating. It then builds each element by decoding into a fresh DriveRef and skips any trailing
 * bytes.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class DriveRefList : java.lang.Object, XDRType, java.io.Serializable.__Interface, SYMbolAPIConstants, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DriveRefList()
		{
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int lengthPosition = xdros.prepareLength();
			// A null array is written as count 0, and decoding that gives an empty array, not
			// null.
			int count = (this.driveRef == null) ? 0 : this.driveRef.Length;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.driveRef[i].xdrEncode(xdros);
			}
			xdros.setLength(lengthPosition);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// A record of length 0 reads no count and leaves driveRef as it was.
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// Bounds the count by the bytes left in the record, so a bad count cannot force a
				// huge allocation. For example, with a length of 12, 8 bytes remain after the
				// count, so a count of 9 throws.
				if (count < 0 || count > end - xdris.getPosition())
				{
					throw new OverflowException("Drive reference count out of range: " + count);
				}
				this.driveRef = new DriveRef[count];
				for (int i = 0; i < count; i++)
				{
					this.driveRef[i] = new DriveRef();
					this.driveRef[i].xdrDecode(xdris);
				}
			}
			xdris.skip(end - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DriveRefList(DriveRefList drl)
		{
			// Shares the source's array instead of copying it, so changes to elements through
			// either list show in both.
			this.driveRef = drl.driveRef;
		}

		public virtual DriveRef[] getDriveRef()
		{
			return this.driveRef;
		}

		// Stores the given array reference as is; null is allowed and encodes as count 0.
		public virtual void setDriveRef(DriveRef[] drarr)
		{
			this.driveRef = drarr;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected DriveRefList(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(DriveRefList driveRefList)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = driveRefList;
			return serializable;
		}

		private DriveRef[] driveRef;

		private const long serialVersionUID = 1L;
	}
}
