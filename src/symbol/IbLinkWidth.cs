/*
 * Wraps a single int width code, with named constants 0 to 3, and writes it to an XDR stream as
 * one bare int with no length prefix.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ikvm.@internal;
namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.SourceFile("IbLinkWidth.java")]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable()]
	public class IbLinkWidth : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Codes run from 0 to 3. A new object starts with value 0, so the default constructor
		// yields IB_LINK_WIDTH_1X; values outside 0 to 3 are stored without any check.
		public const int IB_LINK_WIDTH_1X = 0;
		public const int IB_LINK_WIDTH_4X = 1;
		public const int IB_LINK_WIDTH_8X = 2;
		public const int IB_LINK_WIDTH_12X = 3;
		public IbLinkWidth()
		{
		}
		// Writes only the int, so xdrDecode must read exactly one int back at this position.
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		public IbLinkWidth(devmgr.versioned.symbol.IbLinkWidth ilw)
		{
			value = ilw.value;
		}
		// Takes any int unchecked, including values outside the constants above.
		public IbLinkWidth(int i)
		{
			value = i;
		}

		public static implicit operator global::java.io.Serializable(IbLinkWidth o)
		{
			return global::java.io.Serializable.Cast(o);
		}
		
		public virtual int getValue()
		{
			return value;
		}
		public virtual void  setValue(int i)
		{
			value = i;
		}
		protected virtual void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void  System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		protected IbLinkWidth(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private int value;
		private const long serialVersionUID = 1L;
	}
}
