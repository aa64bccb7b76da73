/*
 * Groups two ControllerRef and three ComponentRef values into one object and moves them over the
 * wire as a single length-prefixed XDR record. Both public constructors give every ref an object,
 * so xdrEncode and xdrDecode can call into each ref without null checks, and xdrDecode fills those
 * existing objects instead of replacing them. Encoding writes the refs in a fixed order. Decoding
 * reads them back in that same order, stops once the record's byte length is used up, and skips
 * whatever it leaves unread. .NET serialization is handed to the ikvm runtime helpers.
 */
using System;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable()]
	public class BatteryPackICCFailure : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Wraps this object in the java.io.Serializable struct so it can be passed wherever that
		/// interface type is expected; the struct holds only this reference.
		/// </summary>
		public static implicit operator java.io.Serializable(BatteryPackICCFailure a)
		{
			java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		/// <summary>
		/// Every ref starts as a fresh object because xdrEncode and xdrDecode call into each one
		/// directly, and a null ref would throw there.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryPackICCFailure()
		{
			controllerARef=new ControllerRef();
			controllerBRef=new ControllerRef();
			supportCRUARef=new ComponentRef();
			supportCRUBRef=new ComponentRef();
			batteryPackRef=new ComponentRef();
		}
		
		/// <summary>
		/// The fresh refs built first are replaced at once by copies of the source's ref objects.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryPackICCFailure(BatteryPackICCFailure bpiccf)
		{
			controllerARef=new ControllerRef();
			controllerBRef=new ControllerRef();
			supportCRUARef=new ComponentRef();
			supportCRUBRef=new ComponentRef();
			batteryPackRef=new ComponentRef();
			
			controllerARef = new ControllerRef(bpiccf.controllerARef);
			controllerBRef = new ControllerRef(bpiccf.controllerBRef);
			supportCRUARef = new ComponentRef(bpiccf.supportCRUARef);
			supportCRUBRef = new ComponentRef(bpiccf.supportCRUBRef);
			batteryPackRef = new ComponentRef(bpiccf.batteryPackRef);
		}
		
		/// <summary>
		/// Getters hand back the stored object itself, not a copy, so changes made through it show
		/// up in this record and in its next encoding.
		/// </summary>
		public virtual ControllerRef getControllerARef()
		{
			return controllerARef;
		}
		
		/// <summary>
		/// Setters store the given reference as is; xdrEncode and xdrDecode dereference every ref,
		/// so each must be non-null by then.
		/// </summary>
		public virtual void setControllerARef(ControllerRef cr)
		{
			controllerARef = cr;
		}
		
		public virtual ControllerRef getControllerBRef()
		{
			return controllerBRef;
		}
		
		public virtual void setControllerBRef(ControllerRef cr)
		{
			controllerBRef = cr;
		}
		
		public virtual ComponentRef getSupportCRUARef()
		{
			return supportCRUARef;
		}
		
		public virtual void setSupportCRUARef(ComponentRef cr)
		{
			supportCRUARef = cr;
		}
		
		public virtual ComponentRef getSupportCRUBRef()
		{
			return supportCRUBRef;
		}
		
		public virtual void setSupportCRUBRef(ComponentRef cr)
		{
			supportCRUBRef = cr;
		}
		
		public virtual ComponentRef getBatteryPackRef()
		{
			return batteryPackRef;
		}
		
		public virtual void setBatteryPackRef(ComponentRef cr)
		{
			batteryPackRef = cr;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// Reserves the length word before the body. setLength later uses this position to
			// record how many bytes the five refs took, and that count is what xdrDecode reads
			// first.
			int lengthPosition = xdros.prepareLength();
			// The order here must match xdrDecode field for field, since the decoder reads by
			// position only.
			controllerARef.xdrEncode(xdros);
			controllerBRef.xdrEncode(xdros);
			supportCRUARef.xdrEncode(xdros);
			supportCRUBRef.xdrEncode(xdros);
			batteryPackRef.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// getInt runs before getPosition, so the end is counted from just after the length
			// word; a length of 40 read with the stream then at 8 gives an end of 48.
			int lengthPosition = xdris.getInt() + xdris.getPosition();
			// Each ref is decoded only while bytes remain, so a shorter record leaves the later
			// refs with the values they already held, such as the empty ones from the constructor.
			if (xdris.getPosition() < lengthPosition)
			{
				controllerARef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < lengthPosition)
			{
				controllerBRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < lengthPosition)
			{
				supportCRUARef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < lengthPosition)
			{
				supportCRUBRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < lengthPosition)
			{
				batteryPackRef.xdrDecode(xdris);
			}
			// Skips any bytes past the last field this class reads, so the stream stays aligned
			// for whatever follows a longer record.
			xdris.skip(lengthPosition - xdris.getPosition());
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		/// <summary>
		/// The explicit interface member forwards to the protected virtual method, so subclasses
		/// can override what gets written.
		/// </summary>
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		[IKVM.Attributes.HideFromJava]
		protected BatteryPackICCFailure(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private ControllerRef controllerARef;
		private ControllerRef controllerBRef;
		private ComponentRef supportCRUARef;
		private ComponentRef supportCRUBRef;
		private ComponentRef batteryPackRef;
		private const long serialVersionUID = 1L;
	}
}
