/*
 * Keeps one integer speed code and sends it over XDR as a single int with no length word. The
 * constants map codes 1 to 16 to speed names, but the codes are not in speed order: SPEED_1_5GIG
 * is 6 while SPEED_10GIG is 5. Comparing codes numerically therefore does not compare speeds. The
 * value is never checked, and a default instance holds 0, which matches no constant.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class InterfaceSpeed : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{

		// value stays 0 here, which differs from SPEED_UNKNOWN (1).
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InterfaceSpeed()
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
			// Stores the int as received, so an unlisted code such as 17 survives decoding and
			// later re-encoding.
			this.value = xdris.getInt();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InterfaceSpeed(global::devmgr.versioned.symbol.InterfaceSpeed @is)
		{
			// Copies the code. The @is parameter name is escaped because is is a C# keyword, and a
			// null source throws NullReferenceException.
			this.value = @is.value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InterfaceSpeed(int i)
		{
			this.value = i;
		}

		public virtual int getValue()
		{
			return this.value;
		}

		// Accepts any int without checking it against the constants.
		public virtual void setValue(int i)
		{
			this.value = i;
		}

		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.InterfaceSpeed _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Deserialization constructor used by .NET; the IKVM helper restores value from info.
		[global::IKVM.Attributes.HideFromJava]
		protected InterfaceSpeed(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		// Equality is not overridden here, so two instances with the same code compare equal only
		// through their getValue results.
		private int value;

		private const long serialVersionUID = 1L;

		public const int SPEED_UNKNOWN = 1;

		public const int SPEED_1GIG = 2;

		public const int SPEED_2GIG = 3;

		public const int SPEED_4GIG = 4;

		public const int SPEED_10GIG = 5;

		public const int SPEED_1_5GIG = 6;

		public const int SPEED_3GIG = 7;

		public const int SPEED_10MEG = 8;

		public const int SPEED_100MEG = 9;

		public const int SPEED_2PT5_GIG = 10;

		public const int SPEED_5GIG = 11;

		public const int SPEED_20GIG = 12;

		public const int SPEED_30GIG = 13;

		public const int SPEED_60GIG = 14;

		public const int SPEED_8GIG = 15;

		public const int SPEED_6GIG = 16;
	}
}
