/*
 * Holds one integer reason code and carries it over an XDR stream as a single int with no length
 * word, so xdrEncode and xdrDecode must match the peer's layout exactly. The public constants name
 * the known codes. Neither the setter, the int constructor nor xdrDecode checks a value against
 * them, so any int passes through unchanged. .NET serialization goes through the IKVM
 * serialization helpers, both in GetObjectData and in the protected constructor.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class DrivePfaReason : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{

		// Leaves value at 0, which equals PFA_REASON_UNKNOWN.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DrivePfaReason()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Overwrites the current value with whatever int arrives, so an unlisted code such as
			// 7 is stored as is.
			this.value = xdris.getInt();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DrivePfaReason(global::devmgr.versioned.symbol.DrivePfaReason dpr)
		{
			// Copies the int, so the two objects are independent afterwards; a null source throws
			// NullReferenceException.
			this.value = dpr.value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DrivePfaReason(int i)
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

		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.DrivePfaReason _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		// The explicit interface member forwards to the protected virtual method, so subclasses
		// can change what .NET serialization writes.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected DrivePfaReason(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		// The only field carried on the wire: encode writes it and decode replaces it.
		private int value;

		private const long serialVersionUID = 1L;

		public const int PFA_REASON_UNKNOWN = 0;

		public const int PFA_REASON_NONE = 1;

		public const int PFA_REASON_DRIVE_REPORTED = 2;

		public const int PFA_REASON_SYNTHESIZED = 3;
	}
}
