/*
 * Wraps one int that names a tray attribute and sends it as a bare XDR int without a length frame.
 * The five constants are the codes 1 to 5. The value is never checked against them, and the
 * default constructor leaves it at 0. TrayAttribute holds one of these next to its value and
 * decodes into it in place. .NET serialization goes through IKVM's Java serialization.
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
	
	public class TrayAttributeId : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int value;

		private const long serialVersionUID = 1L;

		public const int TRAY_ATTR_ASSET_TAG = 1;

		public const int TRAY_ATTR_CHASSIS_NAME = 2;

		public const int TRAY_ATTR_SERVICE_TAG = 3;

		public const int TRAY_ATTR_SPIN_UP_DELAY = 4;

		public const int TRAY_ATTR_SPIN_UP_COUNT = 5;

		
		

		public TrayAttributeId()
		{
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// One raw int goes out here, matched by the single getInt in xdrDecode.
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

		
		

		// Copying the int gives an independent object, which TrayAttribute's copy constructor
		// depends on.
		public TrayAttributeId(TrayAttributeId tai)
		{
			TrayAttributeId target = this;
			value = tai.value;
		}

		
		

		// Any int is stored, including ones that match no constant.
		public TrayAttributeId(int i)
		{
			TrayAttributeId target = this;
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
		public static implicit operator global::java.io.Serializable(TrayAttributeId source)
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

		// .NET deserialization restores the int through IKVM's readObject.
		[HideFromJava]
		protected TrayAttributeId(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
