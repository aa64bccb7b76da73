/*
 * Carries one tray model code as a bare XDR int with no length frame. The constants cover codes 1
 * to 13 and 15 to 20, and no constant here uses 14. Nothing checks the stored value against the
 * list, and a default-built object holds 0. The copy constructor, the int constructor and the
 * setter store the int as given, and .NET serialization goes through IKVM's Java serialization.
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
	
	public class TrayType : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int value;

		private const long serialVersionUID = 1L;

		public const int TRAY_TYPE_SYM1000 = 1;

		public const int TRAY_TYPE_SYM2000 = 2;

		public const int TRAY_TYPE_SYM2772 = 3;

		public const int TRAY_TYPE_PCIRAID = 4;

		public const int TRAY_TYPE_GENERIC = 5;

		public const int TRAY_TYPE_SYM2200 = 6;

		public const int TRAY_TYPE_SYM1200 = 7;

		public const int TRAY_TYPE_SYM2882 = 8;

		public const int TRAY_TYPE_SYM1500 = 9;

		public const int TRAY_TYPE_FC4600 = 10;

		public const int TRAY_TYPE_SS3600 = 11;

		public const int TRAY_TYPE_MD1000 = 12;

		public const int TRAY_TYPE_MD3000 = 13;

		public const int TRAY_TYPE_XBB2 = 15;

		public const int TRAY_TYPE_FC6900 = 16;

		public const int TRAY_TYPE_MD1200 = 17;

		public const int TRAY_TYPE_MD1220 = 18;

		public const int TRAY_TYPE_DE1600 = 19;

		public const int TRAY_TYPE_DE5600 = 20;

		
		

		public TrayType()
		{
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// One raw int goes out, matched by the single getInt in xdrDecode.
			xdros.putInt(value);
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Codes with no constant, such as 14 or 0, are kept as they are, so callers comparing
			// against the constants must allow for no match.
			value = xdris.getInt();
		}

		
		

		// Copies the int, so the new object does not follow later changes to the source.
		public TrayType(TrayType tt)
		{
			TrayType target = this;
			value = tt.value;
		}

		
		

		public TrayType(int i)
		{
			TrayType target = this;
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
		public static implicit operator global::java.io.Serializable(TrayType source)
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

		// .NET deserialization restores the code through IKVM's readObject.
		[HideFromJava]
		protected TrayType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
