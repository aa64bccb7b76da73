/*
 * Pairs a return code with an array of export dependencies and frames them as one XDR record whose
 * leading int gives the body length. Only a return code value of 1 puts the array on the wire;
 * decoding reads the array under the same test, so the two methods must keep the same condition
 * and field order. The array itself is shared, not cloned, by the copy constructor, getter and
 * setter.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute("ExportDependenciesReturned.java")]
	public class ExportDependenciesReturned : global::java.lang.Object, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::devmgr.versioned.jrpc.XDRType, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.ReturnCodeType
	{
		private global::devmgr.versioned.symbol.ReturnCode returnCode;
		private global::devmgr.versioned.symbol.ExportDependency[] dependency;
		private const long serialVersionUID = (long)1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportDependenciesReturned()
		{
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportDependenciesReturned(global::devmgr.versioned.symbol.ExportDependenciesReturned edr)
		{
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
			// The copy shares the dependency array with the source; the new ReturnCode is
			// replaced by a copy of the source's returnCode.
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode(edr.returnCode);
			this.dependency = edr.dependency;
		}
		public virtual global::devmgr.versioned.symbol.ReturnCode getReturnCode()
		{
			return this.returnCode;
		}
		public virtual void setReturnCode(global::devmgr.versioned.symbol.ReturnCode rc)
		{
			this.returnCode = rc;
		}
		public virtual global::devmgr.versioned.symbol.ExportDependency[] getDependency()
		{
			return this.dependency;
		}
		public virtual void setDependency(global::devmgr.versioned.symbol.ExportDependency[] edarr)
		{
			this.dependency = edarr;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int pos = xdros.prepareLength();
			// The return code goes first because the decoder needs it to decide whether a
			// dependency count follows.
			this.returnCode.xdrEncode(xdros);
			if(this.returnCode.getValue() == 1)
			{
				// Null is written as a zero count; decoding that gives an empty array, not null.
				int length = this.dependency != null?this.dependency.Length:0;
				xdros.putInt(length);
				for(int i = 0; i < length; i++)
				{
					// Each ExportDependency writes its own length-framed body, so the outer length
					// covers the nested frames too.
					this.dependency[i].xdrEncode(xdros);
				}
			}
			xdros.setLength(pos);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// start is the absolute offset of the record's end: the body length plus the position
			// after that length was read.
			int start = xdris.getInt() + xdris.getPosition();
			this.returnCode.xdrDecode(xdris);
			// For any other code value the dependency field is not touched, so a reused object
			// keeps its earlier array.
			if(this.returnCode.getValue() == 1)
			{
				int length = xdris.getInt();
				int remaining = start - xdris.getPosition();
				// The capacity guess allows one item per four bytes left, clamped to at least 0; a
				// count of 5 with 100 bytes left reserves 5, a count of 500 with 100 bytes left
				// reserves 25.
				List<global::devmgr.versioned.symbol.ExportDependency> items = new List<global::devmgr.versioned.symbol.ExportDependency>(Math.Max(0, Math.Min(length, remaining / 4)));
				for(int i = 0; i < length; i++)
				{
					// A fresh item is decoded on each pass, so entries never share state with one
					// another.
					global::devmgr.versioned.symbol.ExportDependency item = new global::devmgr.versioned.symbol.ExportDependency();
					item.xdrDecode(xdris);
					items.Add(item);
				}
				this.dependency = items.ToArray();
			}
			// Skipping the gap up to start passes over any trailing fields left unread, keeping
			// the stream in step for the next record.
			xdris.skip(start - xdris.getPosition());
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected ExportDependenciesReturned(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
