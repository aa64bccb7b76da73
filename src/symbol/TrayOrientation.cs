/*
 * Carries one tray orientation code as a bare XDR int with no length frame. The two constants are
 * 1 for horizontal and 2 for vertical. The value is never checked against them, and a
 * default-built object holds 0. The copy constructor, the int constructor and the setter just
 * store the int, and .NET serialization goes through IKVM's Java serialization.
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
	
	public class TrayOrientation : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int value;

		private const long serialVersionUID = 1L;

		public const int TRAY_ORIENTATION_HORIZONTAL = 1;

		public const int TRAY_ORIENTATION_VERTICAL = 2;

		
		

		public TrayOrientation()
		{
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Exactly one int is written, and xdrDecode reads exactly one back. Both sides must
			// agree on this for the enclosing stream to stay aligned.
			xdros.putInt(value);
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// A code such as 3 is stored without complaint.
			value = xdris.getInt();
		}

		
		

		// Copies the int, so the new object does not track later changes to the source.
		public TrayOrientation(TrayOrientation to)
		{
			TrayOrientation target = this;
			value = to.value;
		}

		
		

		public TrayOrientation(int i)
		{
			TrayOrientation target = this;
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

		// Wraps this object in the java.io.Serializable struct for code that expects the Java
		// interface.
		public static implicit operator global::java.io.Serializable(TrayOrientation source)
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

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// .NET deserialization restores the field through IKVM's readObject.
		[HideFromJava]
		protected TrayOrientation(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
