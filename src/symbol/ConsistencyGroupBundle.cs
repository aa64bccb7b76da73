/*
 * Holds an array of consistency groups and encodes it as a length-prefixed XDR record: an element
 * count, then each group's own length-prefixed record. Decoding reads the count and checks it
 * against the bytes left in the record before allocating. It then builds and decodes one group per
 * element and skips any trailing bytes.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class ConsistencyGroupBundle : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Null after the parameterless constructor; xdrEncode writes a null array as a count of 0,
		// so decoding that record gives an empty array, not null.
		private global::devmgr.versioned.symbol.ConsistencyGroup[] consistencyGroup;

		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ConsistencyGroupBundle()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ConsistencyGroupBundle(global::devmgr.versioned.symbol.ConsistencyGroupBundle cgb)
		{
			// Shares the source's array rather than copying it, so a change to an element through
			// either bundle is seen by both.
			this.consistencyGroup = cgb.consistencyGroup;
		}

		public virtual global::devmgr.versioned.symbol.ConsistencyGroup[] getConsistencyGroup()
		{
			return this.consistencyGroup;
		}

		public virtual void setConsistencyGroup(global::devmgr.versioned.symbol.ConsistencyGroup[] cgarr)
		{
			this.consistencyGroup = cgarr;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			// A null array is written as an empty list.
			int count = this.consistencyGroup != null ? this.consistencyGroup.Length : 0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				// Each element must be non-null; a null slot in a non-null array throws while
				// encoding.
				this.consistencyGroup[i].xdrEncode(xdros);
			}
			xdros.setLength(lengthMark);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt();
			end += xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				// The count is taken from the stream and must fit in the remaining record bytes;
				// a negative value makes the array allocation throw.
				int count = xdris.getInt();
				// For example, with end at 40 and the stream at 16 after the count, 24 bytes
				// remain, so a count of 25 throws while 3 passes.
				if (count > end - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
				}
				this.consistencyGroup = new global::devmgr.versioned.symbol.ConsistencyGroup[count];
				for (int i = 0; i < count; i++)
				{
					// Each slot gets a fresh group, whose constructor creates the groupRef that
					// its xdrDecode fills in place.
					this.consistencyGroup[i] = new global::devmgr.versioned.symbol.ConsistencyGroup();
					this.consistencyGroup[i].xdrDecode(xdris);
				}
			}
			// Skips bytes past the known fields, and an empty record leaves the array field
			// untouched.
			xdris.skip(end - xdris.getPosition());
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// .NET serialization goes through the IKVM helper, matched by readObject in the
			// protected constructor below.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected ConsistencyGroupBundle(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
