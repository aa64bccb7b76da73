/*
 * Wraps a single int drive-type code that travels over XDR as a bare int with no length prefix,
 * unlike the struct types beside it. The DRIVE_TYPE_ constants name the codes 1 to 4, but neither
 * the constructors nor setValue nor xdrDecode check the value, so any int is stored and sent as
 * is. The default constructor leaves the value 0, which matches none of the constants.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;

using java.lang;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class DriveType : java.lang.Object, SYMbolAPIConstants, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		const long serialVersionUID = 1L;
		
		public const int DRIVE_TYPE_SCSI = (1);
		public const int DRIVE_TYPE_FIBRE = (2);
		public const int DRIVE_TYPE_UNKNOWN = (3);
		public const int DRIVE_TYPE_SAS = (4);
		private int m_value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DriveType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DriveType(DriveType dt)
		{
			m_value = dt.m_value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DriveType(int i)
		{
			m_value = i;
		}

		public virtual int getValue()
		{
			return m_value;
		}

		public virtual void setValue(int i)
		{
			m_value = i;
		}

		// Schema:
		//	typedef int DriveType;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Writes exactly one int, so a reader of an enclosing record must consume the same
			// single int with xdrDecode.
			xdros.putInt(m_value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Reads the next int unconditionally, with no length check, so the caller must have
			// positioned the stream at this field.
			m_value = xdris.getInt();
		}

		public static implicit operator java.io.Serializable(DriveType _Object)
		{
			return java.io.Serializable.Cast(_Object);
		}
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.writeObject(this, ___info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			GetObjectData(___info, ___context);
		}
		[HideFromJava]
		protected DriveType(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.readObject(this, ___info);
		}
	}
}
