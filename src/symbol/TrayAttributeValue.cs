/*
 * Wraps one string, the value half of a TrayAttribute, and sends it using the stream's own string
 * encoding with no extra length frame. Encoding is one putString and decoding is one getString, so
 * the two must stay paired. Copy construction copies the reference, which is enough because .NET
 * strings are immutable.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile((string)null)]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	
	public class TrayAttributeValue : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private string value;

		private const long serialVersionUID = 1L;

		
		

		// The default constructor leaves value null until a setter or decode fills it.
		public TrayAttributeValue()
		{
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putString(value);
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The decoded string replaces the old one.
			value = xdris.getString();
		}

		
		

		public TrayAttributeValue(TrayAttributeValue tav)
		{
			TrayAttributeValue target = this;
			value = tav.value;
		}

		public virtual string getValue()
		{
			return value;
		}

		// The string is stored as given, with no length or content check.
		public virtual void setValue(string str)
		{
			value = str;
		}

		public static implicit operator global::java.io.Serializable(TrayAttributeValue source)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = source;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		// Forwards to the protected virtual, so a subclass override takes effect for .NET
		// serialization.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected TrayAttributeValue(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
