/*
 * Describes a location as a component type plus an int position relative to a parent, and carries
 * both in one length-prefixed XDR record. The record holds the component type's own encoding first
 * and the position as an int after it. xdrDecode reads the two in that order, each only while
 * bytes remain in the record, and then skips to the record's end.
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
	public class ParentRelativeLocation : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Non-null after either public constructor; xdrEncode and xdrDecode dereference it, so it
		// must not be set to null before encoding or decoding.
		private global::devmgr.versioned.symbol.EventComponentType componentType;

		// Starts at 0 and is stored as given, with no range check.
		private int relativePosition;

		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength reserves the length word and setLength fills it after both fields are
			// written, giving the prefix that xdrDecode reads first.
			int lengthMark = xdros.prepareLength();
			this.componentType.xdrEncode(xdros);
			// Written after the component type, so readers must decode the type before they can
			// reach the position.
			xdros.putInt(this.relativePosition);
			xdros.setLength(lengthMark);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ParentRelativeLocation()
		{
			this.componentType = new global::devmgr.versioned.symbol.EventComponentType();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The length counts the bytes after the length word: a length of 8 read with the
			// stream then at 12 gives an end of 20.
			int end = xdris.getInt();
			end += xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				this.componentType.xdrDecode(xdris);
			}
			// If the record ended right after the component type, relativePosition keeps its
			// earlier value.
			if (xdris.getPosition() < end)
			{
				this.relativePosition = xdris.getInt();
			}
			// Skips bytes beyond the two known fields, so longer records can still be read.
			xdris.skip(end - xdris.getPosition());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ParentRelativeLocation(global::devmgr.versioned.symbol.ParentRelativeLocation prl)
		{
			this.componentType = new global::devmgr.versioned.symbol.EventComponentType();
			// The source's component type object is copied; the instance made on the line above is
			// dropped.
			this.componentType = new global::devmgr.versioned.symbol.EventComponentType(prl.componentType);
			this.relativePosition = prl.relativePosition;
		}

		public virtual global::devmgr.versioned.symbol.EventComponentType getComponentType()
		{
			return this.componentType;
		}

		public virtual void setComponentType(global::devmgr.versioned.symbol.EventComponentType ect)
		{
			this.componentType = ect;
		}

		public virtual int getRelativePosition()
		{
			return this.relativePosition;
		}

		public virtual void setRelativePosition(int i)
		{
			this.relativePosition = i;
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
		protected ParentRelativeLocation(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
