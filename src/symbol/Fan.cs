/*
 * Carries the state of one fan: a reference, a status, a physical location, repair-related
 * attributes and two reserved byte arrays. It moves them over an XDR stream as a length-prefixed
 * record. xdrEncode and xdrDecode must visit the fields in the same order, with the reserved
 * arrays placed between the location and the attributes. The default constructor builds the nested
 * objects so decoding can fill them in place, while the reserved arrays stay null until set or
 * decoded. Binary serialization is handed to the IKVM helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
    
    [Serializable()]
	public class Fan : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ComponentRef fanRef;
		
		private FanStatus status;
		
		private Location physicalLocation;
		
		private RTRAttributes rtrAttributes;
		
		private RepairPolicy repairPolicy;
		
		private byte[] reserved1;
		
		private byte[] reserved2;
		
		private const long serialVersionUID = 1L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// After the last field, setLength receives the marker from prepareLength, so the
			// prefix covers all seven fields.
			int length = xdros.prepareLength();
			fanRef.xdrEncode(xdros);
			status.xdrEncode(xdros);
			physicalLocation.xdrEncode(xdros);
			// reserved1 goes out as exactly 8 opaque bytes, while reserved2 carries its own
			// length. In XDR a 5-byte reserved2 takes 4 length bytes, 5 data bytes and 3 pad
			// bytes.
			xdros.putFixedOpaque(reserved1, 8);
			xdros.putVariableOpaque(reserved2);
			rtrAttributes.xdrEncode(xdros);
			repairPolicy.xdrEncode(xdros);
			xdros.setLength(length);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Fan()
		{
			fanRef = new ComponentRef();
			status = new FanStatus();
			physicalLocation = new Location();
			rtrAttributes = new RTRAttributes();
			repairPolicy = new RepairPolicy();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// sentinel marks the record's end, and each field is read only while the position is
			// short of it. A record that stops after reserved2 leaves rtrAttributes and
			// repairPolicy as constructed.
			int sentinel = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < sentinel)
				fanRef.xdrDecode(xdris);
			if (xdris.getPosition() < sentinel)
				status.xdrDecode(xdris);
			if (xdris.getPosition() < sentinel)
				physicalLocation.xdrDecode(xdris);
			if (xdris.getPosition() < sentinel)
				reserved1 = xdris.getFixedOpaque(8);
			if (xdris.getPosition() < sentinel)
				reserved2 = xdris.getVariableOpaque();
			if (xdris.getPosition() < sentinel)
				rtrAttributes.xdrDecode(xdris);
			if (xdris.getPosition() < sentinel)
				repairPolicy.xdrDecode(xdris);
			// Moving to sentinel skips any fields past repairPolicy that a longer record may hold,
			// leaving the stream at the start of whatever follows this record.
			xdris.skip(sentinel - xdris.getPosition());
		}
		
		/// <summary>
		/// The nested objects are copied, but the repair policy and byte arrays are shared with the
		/// source, and the instances allocated first are thrown away.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Fan(Fan f)
		{
			fanRef = new ComponentRef();
			status = new FanStatus();
			physicalLocation = new Location();
			rtrAttributes = new RTRAttributes();
			repairPolicy = new RepairPolicy();
			
			fanRef = new ComponentRef(f.fanRef);
			status = new FanStatus(f.status);
			physicalLocation = new Location(f.physicalLocation);
			reserved1 = f.reserved1;
			reserved2 = f.reserved2;
			rtrAttributes = new RTRAttributes(f.rtrAttributes);
			repairPolicy = f.repairPolicy;
		}
		
		public virtual ComponentRef getFanRef()
		{
			return fanRef;
		}
		
		/// <summary>
		/// Setters store the given object itself; the XDR methods call into the nested objects, so
		/// none of them may be null when encoding or decoding.
		/// </summary>
		public virtual void  setFanRef(ComponentRef cr)
		{
			fanRef = cr;
		}
		
		public virtual FanStatus getStatus()
		{
			return status;
		}
		
		public virtual void  setStatus(FanStatus fs)
		{
			status = fs;
		}
		
		public virtual Location getPhysicalLocation()
		{
			return physicalLocation;
		}
		
		public virtual void  setPhysicalLocation(Location l)
		{
			physicalLocation = l;
		}
		
		public virtual byte[] getReserved1()
		{
			return reserved1;
		}
		
		public virtual void  setReserved1(byte[] barr)
		{
			reserved1 = barr;
		}
		
		public virtual byte[] getReserved2()
		{
			return reserved2;
		}
		
		public virtual void  setReserved2(byte[] barr)
		{
			reserved2 = barr;
		}
		
		public virtual RTRAttributes getRtrAttributes()
		{
			return rtrAttributes;
		}
		
		public virtual void  setRtrAttributes(RTRAttributes rtra)
		{
			rtrAttributes = rtra;
		}
		
		public virtual RepairPolicy getRepairPolicy()
		{
			return repairPolicy;
		}
		
		public virtual void  setRepairPolicy(RepairPolicy rp)
		{
			repairPolicy = rp;
		}
		#region ISerializable Members
		/// <summary>
		/// Method to serialize object attributes for .Net binary serializer
		/// </summary>
		/// <param name="info">The instance of SerializationInfo used to serialize the object.</param>
		/// <param name="context">The source and destination context for the serialization.</param>
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The IKVM helper, not xdrEncode, decides what binary serialization writes.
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
		protected Fan(SerializationInfo info, StreamingContext context) : base()
		{
			// Fields are restored by the helper after the base constructor, without the default
			// constructor's allocations.
			ikvm.@internal.Serialization.readObject(this, info);
		}
		public static implicit operator java.io.Serializable(Fan value)
		{
			 return java.io.Serializable.Cast(value);
		}
	}
}
