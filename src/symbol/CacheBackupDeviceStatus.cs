/*
 * Wraps a single int status code for a cache backup device and carries it over XDR as that bare
 * int. It has no length prefix, unlike the record types that contain it.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class CacheBackupDeviceStatus : object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		/// <summary>
		/// These are the codes value is meant to hold. No constructor, setter or decode checks
		/// value against them, so any int passes through unchanged.
		/// </summary>
		public const int CACHE_BACKUP_DEV_STATUS_UNKNOWN = 0;
		public const int CACHE_BACKUP_DEV_STATUS_OPTIMAL = 1;
		public const int CACHE_BACKUP_DEV_STATUS_FAILED = 2;
		public const int CACHE_BACKUP_DEV_STATUS_REMOVED = 3;
		public const int CACHE_BACKUP_DEV_STATUS_WRITE_PROTECTED = 4;
		public const int CACHE_BACKUP_DEV_STATUS_INCOMPATIBLE = 5;
		private int value;
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads exactly one four-byte XDR int, with no length check, so an enclosing record's
			// decode advances by exactly that much.
			value = xdris.getInt();
		}

		/// <summary>
		/// Leaves value at 0, which is CACHE_BACKUP_DEV_STATUS_UNKNOWN, until it is set or decoded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDeviceStatus()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDeviceStatus(CacheBackupDeviceStatus cbds)
		{

			value = cbds.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDeviceStatus(int i)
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
		protected CacheBackupDeviceStatus(SerializationInfo ctorSerializationInfo, StreamingContext ctorStreamingContext)
		{
			ikvm.@internal.Serialization.readObject(this, ctorSerializationInfo);
		}
	}
}
