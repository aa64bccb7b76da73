/*
 * Wraps an array of FailureTypeEntry values for XDR transfer. The body is a length prefix followed
 * by a count and each entry's encoding, and the decoder uses that prefix to bound the count and to
 * skip any bytes past the entries it read. .NET serialization is delegated to IKVM's Serialization
 * writeObject and readObject.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using java.io;
using ikvm.@internal;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class FailureTypeList : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		private FailureTypeEntry[] failureList;
		
		private const long serialVersionUID = 1L;
		
		public FailureTypeList()
		{
		}
		
		public FailureTypeList(FailureTypeList ftl)
		{
			// Copies only the reference, so both objects share one array.
			this.failureList = ftl.failureList;
		}
		
		public virtual FailureTypeEntry[] getFailureList()
		{
			return this.failureList;
		}
		
		public virtual void setFailureList(FailureTypeEntry[] ftearr)
		{
			this.failureList = ftearr;
		}
		
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int skip = xdros.prepareLength();
			// Null and empty arrays both encode as count 0 with no entries.
			int num = (this.failureList == null) ? 0 : this.failureList.Length;
			xdros.putInt(num);
			int num2 = 0;
			for (;;)
			{
				if (num2 >= num)
				{
					break;
				}
				this.failureList[num2].xdrEncode(xdros);
				num2++;
			}
			xdros.setLength(skip);
		}
		
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The end offset is the declared body length plus the position after that length has
			// been read.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int @int = xdris.getInt();
				// A count below zero, or above the remaining body bytes, throws
				// IllegalArgumentException, so a corrupt count cannot force a huge allocation.
				if (@int < 0 || @int > num - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("element count exceeds encoded list length");
				}
				this.failureList = new FailureTypeEntry[@int];
				int num2 = 0;
				for (;;)
				{
					if (num2 >= @int)
					{
						break;
					}
					// Each slot gets a fresh entry that then fills itself from the stream in
					// order.
					this.failureList[num2] = new FailureTypeEntry();
					this.failureList[num2].xdrDecode(xdris);
					num2++;
				}
			}
			// Moves the stream to the body's end; a body of length 0 skips nothing and keeps the
			// old array.
			xdris.skip(num - xdris.getPosition());
		}
		
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo P_0, StreamingContext P_1)
		{
			this.GetObjectData(P_0, P_1);
		}
		
		[HideFromJava]
		protected FailureTypeList(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
