/*
 * Holds a reference to one consistency group and carries it as a length-prefixed XDR record.
 * xdrEncode writes a length word and then the reference. xdrDecode reads the length, decodes the
 * reference only if the record still has bytes, and then skips to the record's end. This framing
 * lets a reader take records that are shorter or longer than the fields it knows.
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
	public class ConsistencyGroup : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Non-null after either public constructor; setGroupRef can replace it, and both xdrEncode
		// and xdrDecode dereference it, so it must not be set to null before encoding or decoding.
		private global::devmgr.versioned.symbol.ConsistencyGroupRef groupRef;

		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ConsistencyGroup()
		{
			this.groupRef = new global::devmgr.versioned.symbol.ConsistencyGroupRef();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ConsistencyGroup(global::devmgr.versioned.symbol.ConsistencyGroup cg)
		{
			// The copy holds its own reference object, built from the source's reference.
			this.groupRef = new global::devmgr.versioned.symbol.ConsistencyGroupRef(cg.groupRef);
		}

		public virtual global::devmgr.versioned.symbol.ConsistencyGroupRef getGroupRef()
		{
			return this.groupRef;
		}

		public virtual void setGroupRef(global::devmgr.versioned.symbol.ConsistencyGroupRef cgr)
		{
			this.groupRef = cgr;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength reserves the length word and setLength fills it once the body is
			// written, giving the prefix that xdrDecode reads first.
			int lengthMark = xdros.prepareLength();
			this.groupRef.xdrEncode(xdros);
			xdros.setLength(lengthMark);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The length counts the bytes after the length word, so end becomes an absolute
			// position: a length of 8 read with the stream then at 20 gives an end of 28.
			int end = xdris.getInt();
			end += xdris.getPosition();
			// A record of length 0 leaves groupRef as it was, not reset to a fresh reference.
			if (xdris.getPosition() < end)
			{
				this.groupRef.xdrDecode(xdris);
			}
			// Jumps past any bytes this reader did not consume; with position 24 and end 28 it
			// skips 4.
			xdris.skip(end - xdris.getPosition());
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// .NET serialization is routed through the IKVM helper, matched by readObject in the
			// protected constructor below.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected ConsistencyGroup(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
