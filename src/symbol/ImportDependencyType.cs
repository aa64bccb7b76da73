/*
 * Wraps one int code for an import dependency kind, with the named kinds as constants 1 to 7. It
 * encodes as a single bare XDR int with no length prefix, unlike the records that contain it, so
 * decoding reads exactly one int and nothing else.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class ImportDependencyType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImportDependencyType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// No range check: any int is stored, including values that match none of the constants
			// below.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImportDependencyType(devmgr.versioned.symbol.ImportDependencyType idt)
		{
			// Only the int is copied, so the two objects are independent afterwards.
			value = idt.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImportDependencyType(int i)
		{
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

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[IKVM.Attributes.HideFromJava]
		protected ImportDependencyType(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private int value;

		private const long serialVersionUID = 1L;

		/// <summary>
		/// The no-argument constructor leaves value at 0, which matches none of these constants
		/// until setValue or xdrDecode sets it.
		/// </summary>
		public const int IMPORT_DEPENDENCY_SNAPSHOT = 1;

		public const int IMPORT_DEPENDENCY_VOLUME_COPY = 2;

		public const int IMPORT_DEPENDENCY_METADATA = 3;

		public const int IMPORT_DEPENDENCY_MIRROR_PAIR = 4;

		public const int IMPORT_DEPENDENCY_HOST_MAPPING = 5;

		public const int IMPORT_DEPENDENCY_PERSISTENT_RESERVATION = 6;

		public const int IMPORT_DEPENDENCY_RAID6_SUPPORT = 7;
	}
}
