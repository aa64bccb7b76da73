/*
 * Holds one int controller status code, with named codes from 0 to 7, and carries it as a bare XDR
 * integer and through .NET serialization. The int constructor, setValue and xdrDecode take any int
 * without checking it against the named codes.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class ControllerStatus : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Starts at 0, which is CONT_STAT_UNKNOWN, when the parameterless constructor is used.
		private int value;

		private const long serialVersionUID = 1L;

		public const int CONT_STAT_UNKNOWN = 0;

		public const int CONT_STAT_OPTIMAL = 1;

		public const int CONT_STAT_FAILED = 2;

		public const int CONT_STAT_REMOVED = 3;

		public const int CONT_STAT_RPA_PAR_ERR = 4;

		public const int CONT_STAT_SERVICE_MODE = 5;

		public const int CONT_STAT_SUSPENDED = 6;

		// CONT_STAT_DEGRADED and CONT_STAT_NEEDS_ATTENTION both equal 7, so a stored 7 cannot tell
		// them apart, and a C# switch on the value cannot list both as case labels.
		public const int CONT_STAT_DEGRADED = 7;

		public const int CONT_STAT_NEEDS_ATTENTION = 7;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ControllerStatus()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Writes the status as one XDR integer with no length prefix, so its place in the
			// enclosing record is fixed.
			xdros.putInt(this.value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Replaces the status with the next integer read, even one outside 0 to 7.
			this.value = xdris.getInt();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ControllerStatus(global::devmgr.versioned.symbol.ControllerStatus cs)
		{
			// Copies only the int, so a null source throws and the copies then change
			// independently.
			this.value = cs.value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ControllerStatus(int i)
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

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// .NET serialization goes through the IKVM helper, with readObject in the protected
			// constructor below restoring the fields.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected ControllerStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
