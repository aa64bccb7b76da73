/*
 * Wraps a single int device-type code and carries it over XDR as one bare int with no length
 * prefix, so it takes four bytes inside CacheBackupDevice's body.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class CacheBackupDeviceType : object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		/// <summary>
		/// value is not limited to these three codes, because the int constructor, setValue and
		/// xdrDecode store any int exactly as given.
		/// </summary>
		public const int CACHE_BACKUP_DEV_TYPE_UNKNOWN = 0;
		public const int CACHE_BACKUP_DEV_TYPE_USB_FLASH = 1;
		public const int CACHE_BACKUP_DEV_TYPE_SD_FLASH = 2;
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
			value = xdris.getInt();
		}

		/// <summary>
		/// A fresh instance holds 0, the UNKNOWN code, until it is decoded or set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDeviceType()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDeviceType(CacheBackupDeviceType cbdt)
		{

			value = cbdt.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDeviceType(int i)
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
		protected CacheBackupDeviceType(SerializationInfo ctorSerializationInfo, StreamingContext ctorStreamingContext)
		{
			ikvm.@internal.Serialization.readObject(this, ctorSerializationInfo);
		}
	}
}
