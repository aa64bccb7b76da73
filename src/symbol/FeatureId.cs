/*
 * Wraps one int feature identifier and writes it as a bare XDR int with no length word. It always
 * takes one int on the wire and relies on an enclosing record, such as BundledFeature, for any
 * length framing. The constructors and setValue take any int, and decoding takes whatever the
 * stream holds; none of them checks the value against the constants listed. The default
 * constructor leaves the value at 0, which none of those constants uses.
 */
using System;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable()]
	public class FeatureId : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public static implicit operator java.io.Serializable(FeatureId a)
		{
			java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FeatureId()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// Encoding and decoding must stay one int each, since a containing record reads its
			// next field right after this one.
			xdros.putInt(value);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		
		/// <summary>
		/// Copies the int, so the new id is independent of the source.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FeatureId(FeatureId fi)
		{
			value = fi.value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FeatureId(int i)
		{
			value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void  setValue(int i)
		{
			value = i;
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		[IKVM.Attributes.HideFromJava]
		protected FeatureId(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private int value;
		/// <summary>
		/// Values run from 1 to 19, then jump to 21, 23, 30 to 32 and 38. Numbers in the gaps have
		/// no name here but are still accepted by setValue and xdrDecode.
		/// </summary>
		public const int FEATURE_ID_VOLUMES_PER_PARTITION = 1;
		public const int FEATURE_ID_TOTAL_NUMBER_OF_VOLUMES = 2;
		public const int FEATURE_ID_STORAGE_PARTITIONS = 3;
		public const int FEATURE_ID_SNAPSHOT = 4;
		public const int FEATURE_ID_VOLUME_COPY = 5;
		public const int FEATURE_ID_REMOTE_MIRRORING = 6;
		public const int FEATURE_ID_DRIVE_TRAY_EXPANSION = 7;
		public const int FEATURE_ID_MIXED_DRIVE_TYPES = 8;
		public const int FEATURE_ID_MGMT_APPLICATION = 9;
		public const int FEATURE_ID_SUPPORTED_DRIVES = 10;
		public const int FEATURE_ID_SUPPORTED_DRIVE_TRAYS = 11;
		public const int FEATURE_ID_PERFORMANCE_TIER = 12;
		public const int FEATURE_ID_TOTAL_NUMBER_OF_SNAPSHOTS = 13;
		public const int FEATURE_ID_TOTAL_NUMBER_OF_VOL_COPIES = 14;
		public const int FEATURE_ID_GOLD_KEY = 15;
		public const int FEATURE_ID_SNAPSHOTS_PER_VOLUME = 16;
		public const int FEATURE_ID_TOTAL_NUMBER_OF_MIRRORS = 17;
		public const int FEATURE_ID_RAID6 = 18;
		public const int FEATURE_ID_STATE_CAPTURE = 19;
		public const int FEATURE_ID_SECURE_VOLUME = 21;
		public const int FEATURE_ID_SOLID_STATE_DISK = 23;
		public const int FEATURE_ID_DRIVE_SLOT_LIMIT = 30;
		public const int FEATURE_ID_FDE_PROXY_KEY_MANAGEMENT = 31;
		public const int FEATURE_ID_SUPPORTED_INTERPOSER = 32;
		public const int FEATURE_ID_VENDOR_SUPPORTED_DRIVES = 38;
		private const long serialVersionUID = 1L;
	}
}
