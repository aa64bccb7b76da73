/*
 * Pairs a MgmtClientRecordId with an opaque byte payload and moves them over XDR inside a
 * length-prefixed body: the id first, then the bytes as variable-length opaque data. Decoding
 * reads into the existing id object instead of creating one, so the constructors make sure an id
 * is present. Serialization goes through the IKVM helpers.
 */
using IKVM.Attributes;
using java.io;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	public class MgmtClientRecord : java.lang.Object, SYMbolAPIConstants, devmgr.versioned.jrpc.XDRType, Serializable.__Interface, ISerializable
	{
		private MgmtClientRecordId id;
		private byte[] content;
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MgmtClientRecord()
		{
			// Created up front because xdrDecode decodes into this object rather than replacing
			// it.
			this.id = new MgmtClientRecordId();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MgmtClientRecord(MgmtClientRecord mcr)
		{
			// The fresh id is replaced at once by a copy of the source's; the byte array is still
			// shared with the source.
			this.id = new MgmtClientRecordId();
			this.id = new MgmtClientRecordId(mcr.id);
			this.content = mcr.content;
		}
		public virtual MgmtClientRecordId getId()
		{
			return this.id;
		}
		public virtual void setId(MgmtClientRecordId mcri)
		{
			this.id = mcri;
		}
		public virtual byte[] getContent()
		{
			return this.content;
		}
		public virtual void setContent(byte[] barr)
		{
			this.content = barr;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength and setLength bracket the body, matching the length prefix that
			// xdrDecode reads first.
			int num = xdros.prepareLength();
			this.id.xdrEncode(xdros);
			xdros.putVariableOpaque(this.content);
			xdros.setLength(num);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			// Each field is decoded only while bytes remain in the body, so a shorter body leaves
			// the id with its prior values and content unchanged.
			if (xdris.getPosition() < num)
			{
				this.id.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.content = xdris.getVariableOpaque();
			}
			// Skips whatever the body holds past the decoded fields, leaving the stream at the
			// next item.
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
		protected MgmtClientRecord(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
