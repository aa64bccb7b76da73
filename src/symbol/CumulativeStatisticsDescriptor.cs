/*
 * Names a set of cumulative statistics by pairing an object reference with a counter group type,
 * encoded as a length-framed XDR record. Decoding reads each field only while the position is
 * still before the record's end. A shorter record therefore leaves later fields at the instances
 * the constructor created. The copy constructor gives the new descriptor its own copies of both
 * parts, while the setters store the object they are given.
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
	public class CumulativeStatisticsDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private ObjectReference objectRef;

		private CounterGroupType groupType;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CumulativeStatisticsDescriptor()
		{
			this.objectRef = new ObjectReference();
			this.groupType = new CounterGroupType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CumulativeStatisticsDescriptor(CumulativeStatisticsDescriptor csd)
		{
			this.objectRef = new ObjectReference();
			this.groupType = new CounterGroupType();
			// The copy gets its own copies of the source's reference and group objects.
			this.objectRef = new ObjectReference(csd.objectRef);
			this.groupType = new CounterGroupType(csd.groupType);
		}

		public virtual ObjectReference getObjectRef()
		{
			return this.objectRef;
		}

		public virtual void setObjectRef(ObjectReference or)
		{
			this.objectRef = or;
		}

		public virtual CounterGroupType getGroupType()
		{
			return this.groupType;
		}

		public virtual void setGroupType(CounterGroupType cgt)
		{
			this.groupType = cgt;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The two fields are written in the order xdrDecode reads them; writing them the other
			// way round would make the decoder fill each field from the other's bytes.
			int number = xdros.prepareLength();
			this.objectRef.xdrEncode(xdros);
			this.groupType.xdrEncode(xdros);
			xdros.setLength(number);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// End offset of the record: the body length plus the position just after reading that
			// length.
			int num = xdris.getInt() + xdris.getPosition();
			// With a body length of 0, both checks fail and both fields keep their constructor
			// instances.
			if (xdris.getPosition() < num)
			{
				this.objectRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.groupType.xdrDecode(xdris);
			}
			// After a complete read this skips 0 bytes; it only moves when the record holds more
			// than the two fields read here.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[HideFromJava]
		protected CumulativeStatisticsDescriptor(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
	}
}
