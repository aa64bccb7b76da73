/*
 * Wraps one integer link-status code and carries it over XDR as a single bare int with no length
 * frame, so the containing record does the framing. The four constants name codes 0 to 3, and a
 * new object starts at 0, LINK_STATUS_NONE. No method checks a value against the constants, so any
 * int is stored, encoded and decoded as it is.
 */
using System;
using devmgr.versioned.jrpc;
using @_ = devmgr.versioned.symbol.SYMbolAPIConstants;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class LinkStatus : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LinkStatus()
		{
		}
		
		// Must stay a single int to match xdrDecode, since enclosing records rely on this type
		// taking exactly four bytes.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}
		
		// Replaces the code with the next int from the stream, even if it matches no constant.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}
		
		// Copies the code from another instance; a null argument throws when its field is read.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LinkStatus(global::devmgr.versioned.symbol.LinkStatus ls)
		{
			global::devmgr.versioned.symbol.LinkStatus _this = this;
			this.value = ls.value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LinkStatus(int i)
		{
			global::devmgr.versioned.symbol.LinkStatus _this = this;
			this.value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void setValue(int i)
		{
			value = i;
		}
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.LinkStatus A_0)
		{
			return new global::java.io.Serializable(A_0);
		}
		// The IKVM helper writes the value field into the .NET SerializationInfo; the explicit
		// interface method below forwards here.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object) this, info);
		}
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo A_1, global::System.Runtime.Serialization.StreamingContext A_2)
		{
			this.GetObjectData(A_1, A_2);
		}
		[global::IKVM.Attributes.HideFromJava]
		protected LinkStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
		
		// 0 is also the value a new object starts with.
		public const int LINK_STATUS_NONE = (int) 0;
		
		public const int LINK_STATUS_UP = (int) 1;
		
		public const int LINK_STATUS_DOWN = (int) 2;
		
		public const int LINK_STATUS_FAILED = (int) 3;
		
		private int value;
		
		// Java serialization version for this class; under Java rules, changing it makes earlier
		// serialized forms unreadable.
		private const long serialVersionUID = (long) 1;
	}
}
