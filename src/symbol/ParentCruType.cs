/*
 * Wraps one int code that says which kind of parent a ParentCru refers to; the named constants 1
 * to 6 are the values ParentCru's switches act on. It goes over the wire as a single bare XDR int
 * with no length prefix, so its encode and decode must stay one putInt and one getInt.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	[Serializable]
	public class ParentCruType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Not range-checked: the constructors, setValue and xdrDecode store any int. A fresh
		// object holds 0, which matches none of the named constants.
		private int value;

		private const long serialVersionUID = 1L;

		public const int PARENT_CRU_TYPE_CONTROLLER = 1;

		public const int PARENT_CRU_TYPE_ESM = 2;

		public const int PARENT_CRU_TYPE_FAN = 3;

		public const int PARENT_CRU_TYPE_ICC_CRU = 4;

		public const int PARENT_CRU_TYPE_SUPPORT_CRU = 5;

		public const int PARENT_CRU_TYPE_DRAWER = 6;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParentCruType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		public virtual int getValue()
		{
			return value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads exactly one int with no check, so a value outside 1 to 6 is kept as it is, and
			// ParentCru then decodes no reference.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParentCruType(ParentCruType pct)
		{
			// Copies the int, so the two objects change independently.
			value = pct.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParentCruType(int i)
		{
			value = i;
		}

		public virtual void setValue(int i)
		{
			value = i;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ParentCruType(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
