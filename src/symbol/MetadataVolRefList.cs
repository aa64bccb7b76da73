/*
 * Holds an array of MetadataVolRef entries and moves it over the jrpc XDR streams, handing each
 * element to its own xdrEncode or xdrDecode. Both directions share one layout: a byte-length
 * prefix for the body, an element count, then the elements in array order. Java-style
 * serialization goes through the IKVM helpers.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using java.io;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	public class MetadataVolRefList : java.lang.Object, SYMbolAPIConstants, devmgr.versioned.jrpc.XDRType, Serializable.__Interface, ISerializable
	{
		private MetadataVolRef[] metadataVolRef;
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataVolRefList()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataVolRefList(MetadataVolRefList mvrl)
		{
			// Copies the reference only, so both lists share one array and element changes show in
			// both.
			this.metadataVolRef = mvrl.metadataVolRef;
		}
		public virtual MetadataVolRef[] getMetadataVolRef()
		{
			return this.metadataVolRef;
		}
		public virtual void setMetadataVolRef(MetadataVolRef[] mvrarr)
		{
			this.metadataVolRef = mvrarr;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			// A null array goes out as count 0 and decodes back as an empty array, not null.
			int num2 = (this.metadataVolRef == null) ? 0 : this.metadataVolRef.Length;
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.metadataVolRef[i].xdrEncode(xdros);
			}
			xdros.setLength(num);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// End of the body is the prefix plus the position after reading it; a prefix of 12
			// read ending at position 4 gives an end of 16.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// Rejects negative counts and counts above the bytes left in the body, which
				// bounds the array size before it is allocated.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("MetadataVolRefList: invalid element count " + num2);
				}
				this.metadataVolRef = new MetadataVolRef[num2];
				for (int i = 0; i < num2; i++)
				{
					this.metadataVolRef[i] = new MetadataVolRef();
					this.metadataVolRef[i].xdrDecode(xdris);
				}
			}
			// Moves to the body's end, skipping any unread bytes; an empty body leaves the array
			// as it was.
			xdris.skip(num - xdris.getPosition());
		}
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		[HideFromJava]
		protected MetadataVolRefList(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
