/*
 * Carries one UPS state code as a bare XDR int with no length frame. The two constants are 1 for
 * optimal and 2 for on battery. The value is never checked, and a default-built object holds 0.
 * The copy constructor, the int constructor and the setter just store the int, and .NET
 * serialization goes through IKVM's Java serialization.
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
	
	public class UPSStatus : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int value;

		private const long serialVersionUID = 1L;

		public const int UPS_STAT_OPTIMAL = 1;

		public const int UPS_STAT_ON_BATTERY = 2;

		
		

		public UPSStatus()
		{
		}

		
		

		public UPSStatus(UPSStatus upss)
		{
			UPSStatus target = this;
			value = upss.value;
		}

		
		

		// Any int is stored, including codes other than 1 and 2.
		public UPSStatus(int i)
		{
			UPSStatus target = this;
			value = i;
		}

		public virtual int getValue()
		{
			return value;
		}

		public virtual void setValue(int i)
		{
			value = i;
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Exactly one int is written, and xdrDecode reads exactly one back, which keeps the
			// enclosing stream aligned.
			xdros.putInt(value);
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
		}

		// Wraps this object in the java.io.Serializable struct for code that expects the Java
		// interface.
		public static implicit operator global::java.io.Serializable(UPSStatus source)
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

		// Forwards to the protected virtual, so a subclass override applies to .NET serialization.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// .NET deserialization restores the code through IKVM's readObject.
		[HideFromJava]
		protected UPSStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
