/*
 * Wraps a single int region identifier and encodes it as a bare XDR int with no length prefix,
 * unlike the list types that use prepareLength and setLength. The public REGION_ constants name
 * identifiers, but the int constructor, setValue and xdrDecode store any int without checking it.
 * An instance made with the no-argument constructor holds 0, which matches none of the constants.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class NVSRAMRegionId : object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NVSRAMRegionId(int i)
			: base()
		{
			value = i;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NVSRAMRegionId()
			: base()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Exactly one int is written, so the reader must consume exactly one int to stay
			// aligned with what follows in the stream.
			xdros.putInt(value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The next int is taken as-is with no range check, and the position advances only past
			// that int.
			value = xdris.getInt();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NVSRAMRegionId(devmgr.versioned.symbol.NVSRAMRegionId nvsramri)
			: base()
		{
			// Copies the int value; the two objects are independent afterwards.
			value = nvsramri.value;
		}

		public virtual int getValue()
		{
			return value;
		}

		public virtual void setValue(int i)
		{
			value = i;
		}

		public static implicit operator java.io.Serializable(devmgr.versioned.symbol.NVSRAMRegionId obj)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		private int value;

		private const long serialVersionUID = 1L;

		/// <summary>
		/// REGION_ALL_REGIONS is the only negative constant; the other constants lie between 226
		/// and 242.
		/// </summary>
		public const int REGION_ALL_REGIONS = -1;

		public const int REGION_NON_USER_CONFIG_DATA = 226;

		public const int REGION_SUBSYSTEM_ID = 232;

		public const int REGION_SUBSYSTEM_FAULT_DATA = 233;

		public const int REGION_DRIVE_FAULT_DATA = 234;

		public const int REGION_HOST_MANAGED_DATA = 236;

		public const int REGION_HOST_INTERFACE_DATA = 237;

		public const int REGION_USER_CONFIG_DATA = 238;

		public const int REGION_BOOTP_DATA = 240;

		public const int REGION_EXT_USER_CONFIG_DATA = 241;

		public const int REGION_HOST_TYPE_DEPENDENT_DATA = 242;

		[IKVM.Attributes.HideFromJava]
		protected NVSRAMRegionId(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
