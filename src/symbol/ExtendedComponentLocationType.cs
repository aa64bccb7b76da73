/*
 * Holds one integer code for the kind of an extended component's location and moves it through an
 * XDR stream as a single int. The constants name codes 0 to 5, but nothing checks the stored value
 * against them. xdrEncode and xdrDecode are mirror images, and .NET serialization is passed to the
 * ikvm writeObject/readObject pair.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class ExtendedComponentLocationType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Defaults to 0, which equals EXT_COMP_LOCTYPE_UNKNOWN, so an instance that is neither set
		// nor decoded reads as unknown. Any int, including values outside 0 to 5, is stored and
		// encoded as it is.
		private int value;

		private const long serialVersionUID = 1L;

		public const int EXT_COMP_LOCTYPE_UNKNOWN = 0;

		public const int EXT_COMP_LOCTYPE_TRAY = 1;

		public const int EXT_COMP_LOCTYPE_TRAYSLOT = 2;

		public const int EXT_COMP_LOCTYPE_MINIHUB = 3;

		public const int EXT_COMP_LOCTYPE_CHANNEL = 4;

		public const int EXT_COMP_LOCTYPE_VOLUME = 5;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExtendedComponentLocationType()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Writes exactly one XDR int, which xdrDecode reads back, so both methods must change
			// together.
			xdros.putInt(value);
		}

		public virtual int getValue()
		{
			return value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Overwrites the current code with the next int from the stream, and accepts any
			// value.
			value = xdris.getInt();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExtendedComponentLocationType(devmgr.versioned.symbol.ExtendedComponentLocationType eclt)
			: this()
		{
			// Reads the other instance's private field directly, so a null argument throws here.
			value = eclt.value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExtendedComponentLocationType(int i)
			: this()
		{
			value = i;
		}

		public virtual void setValue(int i)
		{
			value = i;
		}

		public static implicit operator java.io.Serializable(devmgr.versioned.symbol.ExtendedComponentLocationType _)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _;
			return result;
		}

		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Paired with the protected constructor below, which restores the field through
			// readObject from the same SerializationInfo.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected ExtendedComponentLocationType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
