/*
 * Holds an array of AbstractVolRef values and converts it to and from an XDR stream as a
 * length-prefixed body that carries an element count and then each element's own encoding.
 * Encoding brackets the body with prepareLength and setLength, while decoding reads the leading
 * length to find where the body ends and then skips to that point, so trailing bytes it does not
 * read are passed over. .NET serialization goes through IKVM's Serialization helper.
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
	public class AbstractVolRefList : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		private AbstractVolRef[] abstractVolRef;
		
		private const long serialVersionUID = 1L;
		
		public AbstractVolRefList()
		{
		}
		
		public virtual void setAbstractVolRef(AbstractVolRef[] avrarr)
		{
			this.abstractVolRef = avrarr;
		}
		
		public AbstractVolRefList(AbstractVolRefList avrl)
		{
			// Shares the source's array reference rather than copying it, so element changes show
			// through both lists.
			this.abstractVolRef = avrl.abstractVolRef;
		}
		
		public virtual AbstractVolRef[] getAbstractVolRef()
		{
			return this.abstractVolRef;
		}
		
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int skip = xdros.prepareLength();
			// A null array is written as a count of zero.
			int num = (this.abstractVolRef == null) ? 0 : this.abstractVolRef.Length;
			xdros.putInt(num);
			int num2 = 0;
			for (;;)
			{
				if (num2 >= num)
				{
					break;
				}
				this.abstractVolRef[num2].xdrEncode(xdros);
				num2++;
			}
			xdros.setLength(skip);
		}
		
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// getInt runs before getPosition, so the end is measured from just past the length
			// prefix: a length of 12 with the position then at 8 gives an end of 20.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int @int = xdris.getInt();
				// Rejects a negative count, or a count larger than the bytes left, before
				// allocating; with 8 bytes left, a count of 9 throws.
				if (@int < 0 || @int > num - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("element count exceeds encoded list length");
				}
				this.abstractVolRef = new AbstractVolRef[@int];
				int num2 = 0;
				for (;;)
				{
					if (num2 >= @int)
					{
						break;
					}
					this.abstractVolRef[num2] = new AbstractVolRef();
					this.abstractVolRef[num2].xdrDecode(xdris);
					num2++;
				}
			}
			// When the length is zero the array is left untouched and this skip moves nothing.
			xdris.skip(num - xdris.getPosition());
		}
		
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		
		// Forwards to the protected virtual method so a subclass can override what is serialized.
		void ISerializable.GetObjectData(SerializationInfo P_0, StreamingContext P_1)
		{
			this.GetObjectData(P_0, P_1);
		}
		
		[HideFromJava]
		protected AbstractVolRefList(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
