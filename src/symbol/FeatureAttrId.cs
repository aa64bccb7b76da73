/*
 * Wraps a single feature attribute identifier code and moves it over the RPC link and through .NET
 * serialization. The wire form is one bare XDR int, written by xdrEncode and read by xdrDecode,
 * without the length frame that the structured types use. Adding anything to the encoding would
 * therefore change what every reader expects. The FEATURE_ATTR_ constants list the codes 1 through
 * 6 that the class defines.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile("@(#)FeatureAttrId.java")]
	public class FeatureAttrId : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 1L;

		public const int FEATURE_ATTR_SHIPPED_ENABLED = 1;

		public const int FEATURE_ATTR_SHIPPED_LIMIT = 2;

		public const int FEATURE_ATTR_KEY_ENABLED = 3;

		public const int FEATURE_ATTR_KEY_LIMIT = 4;

		public const int FEATURE_ATTR_SUPPORTED_VALUES = 5;

		public const int FEATURE_ATTR_SUBJECT_TO_GOLD_KEY = 6;

		// The default of 0 matches none of the constants; the constructors, setValue and xdrDecode
		// all store whatever int they are given.
		private int value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureAttrId()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureAttrId(FeatureAttrId fai)
		{
			this.value = fai.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureAttrId(int i)
		{
			this.value = i;
		}

		public virtual int getValue()
		{
			return this.value;
		}

		public virtual void setValue(int i)
		{
			this.value = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}

		[MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Reads exactly four bytes and overwrites any previous value.
			this.value = xdris.getInt();
		}

		public static implicit operator java.io.Serializable(FeatureAttrId o)
		{
			java.io.Serializable result;
			// Wraps this instance in the java.io.Serializable value so it can be passed where that
			// type is expected; a null o yields a wrapper holding null.
			result.__n419d09ce27d40ccf8a2fb2a7 = o;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected FeatureAttrId(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
