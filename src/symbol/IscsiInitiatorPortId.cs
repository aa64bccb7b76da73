/*
 * Pairs an IscsiName with an IscsiSessionId as the identity of an initiator port, encoded as one
 * length-prefixed XDR record with the name first. Decoding reads each field only while bytes
 * remain in the record, so a short record leaves later fields at their current values, and
 * trailing bytes are skipped. Copies get new name and session objects, and .NET serialization is
 * handed to IKVM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class IscsiInitiatorPortId : global::java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Replaced wholesale by setInitiatorNodeName. A null here makes xdrEncode throw.
		private IscsiName initiatorNodeName;

		private IscsiSessionId initiatorSessionId;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiInitiatorPortId()
		{
			initiatorNodeName = new IscsiName();
			initiatorSessionId = new IscsiSessionId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiInitiatorPortId(IscsiInitiatorPortId iipi)
		{
			initiatorNodeName = new IscsiName();
			initiatorSessionId = new IscsiSessionId();
			// Replaces the fresh objects with copies, so the copy has its own name and session
			// objects.
			initiatorNodeName = new IscsiName(iipi.initiatorNodeName);
			initiatorSessionId = new IscsiSessionId(iipi.initiatorSessionId);
		}

		public virtual IscsiName getInitiatorNodeName()
		{
			return initiatorNodeName;
		}

		public virtual void setInitiatorNodeName(IscsiName @in)
		{
			initiatorNodeName = @in;
		}

		public virtual IscsiSessionId getInitiatorSessionId()
		{
			return initiatorSessionId;
		}

		public virtual void setInitiatorSessionId(IscsiSessionId isi)
		{
			initiatorSessionId = isi;
		}

		// Field order must match xdrDecode: name, then session id. The slot from prepareLength is
		// filled by setLength only after both are written.
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int position = xdros.prepareLength();
			initiatorNodeName.xdrEncode(xdros);
			initiatorSessionId.xdrEncode(xdros);
			xdros.setLength(position);
		}

		// The record end is computed once, right after the length is read. Example: a prefix of 8
		// at position 100 gives an end of 108. If the name consumes all 8 bytes, the second check
		// fails and initiatorSessionId keeps its prior value.
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				initiatorNodeName.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				initiatorSessionId.xdrDecode(xdris);
			}
			// Moves past any bytes the two fields did not consume, keeping the stream aligned for
			// whatever follows the record.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		// Forwards to the protected virtual method so subclasses can override serialization.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected IscsiInitiatorPortId(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
