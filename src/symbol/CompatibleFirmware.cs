/*
 * Holds a firmware version byte array and a compatibility flag, and moves them over an XDR stream
 * as a length-prefixed record: the version as four fixed opaque bytes, then the flag. Binary
 * serialization is handed to the IKVM helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
    
    [Serializable()]
	public class CompatibleFirmware : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private byte[] fwVersion;
		
		private bool compatible;
		
		private const long serialVersionUID = 1L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CompatibleFirmware()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CompatibleFirmware(CompatibleFirmware cf)
		{
			// The version array is shared with cf, not duplicated.
			fwVersion = cf.fwVersion;
			compatible = cf.compatible;
		}
		
		public virtual byte[] getFwVersion()
		{
			return fwVersion;
		}
		
		public virtual void  setFwVersion(byte[] barr)
		{
			fwVersion = barr;
		}
		
		public virtual bool getCompatible()
		{
			return compatible;
		}
		
		public virtual void  setCompatible(bool b)
		{
			// The trip through 0 or 1 leaves compatible equal to b.
			int i = (b)?1:0;
			compatible = i != 0;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// setLength gets this marker back after the flag is written, so the length prefix
			// covers both fields.
			int length = xdros.prepareLength();
			xdros.putFixedOpaque(fwVersion, 4);
			xdros.putBoolean(compatible);
			xdros.setLength(length);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// sentinel is the record's end: a length of 8, read when the position then stands at
			// 100, gives 108. That leaves room for the four version bytes and the four-byte XDR
			// boolean.
			int sentinel = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < sentinel)
				fwVersion = xdris.getFixedOpaque(4);
			if (xdris.getPosition() < sentinel)
				compatible = xdris.getBoolean();
			// This skips the trailing bytes of a longer record; fields that a shorter record lacks
			// keep their prior values.
			xdris.skip(sentinel - xdris.getPosition());
		}
		
		#region ISerializable Members
		/// <summary>
		/// Method to serialize object attributes for .Net binary serializer
		/// </summary>
		/// <param name="info">The instance of SerializationInfo used to serialize the object.</param>
		/// <param name="context">The source and destination context for the serialization.</param>
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		#endregion
		
		/// <summary>
		/// Used to deserialize the object
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		protected CompatibleFirmware(SerializationInfo info, StreamingContext context) : base()
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		public static implicit operator java.io.Serializable(CompatibleFirmware value)
		{
			 return java.io.Serializable.Cast(value);
		}
	}
}
