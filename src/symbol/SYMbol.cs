/*
 * Defines SYMbol data records that travel over the jrpc XDR stream and through .NET serialization.
 * Every class writes its fields in a fixed order in xdrEncode and reads them back in the same
 * order in xdrDecode, so the two methods must change together. ObjectReferenceType is a bare XDR
 * int. The other four classes wrap their body in a length word, and their decoders read only the
 * fields that fit inside it, then skip any bytes left over. PRegistration nests a PRegistrantList,
 * whose PRegistrant elements are each length-framed too, and .NET serialization is routed to the
 * shared Serialization helper.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Holds one of the OBJ_REF_* codes as a plain int with no length prefix, so its wire form is
	/// exactly one XDR int; setValue accepts any int, and values outside 0 to 2 are stored and
	/// encoded unchanged.
	/// </summary>
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class ObjectReferenceType : java.lang.Object, SYMbolAPIConstants, devmgr.versioned.jrpc.XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Hands .NET serialization to the shared Serialization helper; it is virtual so a subclass
		// can extend it.
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		// Explicit ISerializable entry point; it forwards to the protected virtual method, so an
		// override there is used here as well.
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		// Deserialization constructor called by .NET serialization; fields are restored through
		// Serialization.readObject instead of through the public constructors.
		[HideFromJava]
		protected ObjectReferenceType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			Serialization.readObject(this, info);
		}

		/**
		 * The value of an abstract volume reference that is generic.  This
		 * has been deprecated in the 3.4 release.
		 *
		 * @since RPC Version 7, SYMbol Version 2
		 * @deprecated as of SYMbol 3.4
		 */
		public const int OBJ_REF_GENERIC = 0;

		/**
		 * The value of an abstract volume reference that is a
		 * controller.  The volumeref will be one of the constant
		 * controller volume references.
		 *
		 * @since RPC Version 7, SYMbol Version 2
		 */
		public const int OBJ_REF_CONTROLLER = 1;

		/**
		 * The value of an abstract volume reference that is user object
		 * with a type specified.  The user defined type MUST be specified in the
		 * volume object.
		 *
		 * @since RPC Version 7, SYMbol Version 2
		 */
		public const int OBJ_REF_GENERIC_TYPED = 2;
		
		// The reference kind, one of the OBJ_REF_* constants; it is 0 after the parameterless
		// constructor.
		int value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectReferenceType() 
{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
{
			// Written with no length word, so a reader must consume exactly this one int; adding a
			// field here would shift every value that follows it in the enclosing record.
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
			// Overwrites the current value with the next int in the stream, with no framing or
			// range check.
			value = xdris.getInt();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectReferenceType(ObjectReferenceType ort)
{
			value = ort.value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectReferenceType(int i)
{
			value = i;
		}
		public virtual void setValue(int i)
{
			value = i;
		}

		const long serialVersionUID = 1L;
	}

	/// <summary>
	/// Pairs a component type with a SYMbol reference inside a length-framed body.
	/// </summary>
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class TypedSYMbolReference : java.lang.Object, SYMbolAPIConstants, devmgr.versioned.jrpc.XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		[HideFromJava]
		protected TypedSYMbolReference(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			Serialization.readObject(this, info);
		}

		/**
		 * The component type of the object that the blob refers to.
		 * Can be null in the case that there is no controller serial
		 * number available when generating the symbol object
		 * reference.
		 */
		private ComponentType componentType;
		/**
		 * The symbol reference to the HBA/Port capable of processing the symbol API
		 * request.
		 */
		private SYMbolRef symbolRef;

		// Both parts are created up front because xdrDecode decodes into the existing objects
		// rather than creating new ones; if a setter stores null, the next encode or decode call
		// on that field throws.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TypedSYMbolReference()
{
			componentType = new ComponentType();
			symbolRef = new SYMbolRef();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
{
			// The result of prepareLength is handed back to setLength after the body is written,
			// so the length word the decoder reads can cover exactly the bytes written between the
			// two calls.
			int startLen = xdros.prepareLength();
			componentType.xdrEncode(xdros);
			symbolRef.xdrEncode(xdros);
			xdros.setLength(startLen);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
{
			// C# evaluates operands left to right, so getPosition runs after getInt has consumed
			// the length word and endLen marks the first byte past the body; for example, a length
			// of 16 read with the position then at 104 gives endLen 120.
			int endLen = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain, so a shorter body from a sender whose
			// record has fewer fields leaves the later fields at their current values.
			if (xdris.getPosition() < endLen)
{
				componentType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endLen)
{
				symbolRef.xdrDecode(xdris);
			}
			// Skips bytes that follow the known fields; for example, a 24-byte body whose known
			// fields take 16 bytes skips 8, and a body with nothing left over skips 0.
			xdris.skip(endLen - xdris.getPosition());
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TypedSYMbolReference(TypedSYMbolReference tsymr)
{
			componentType = new ComponentType();
			symbolRef = new SYMbolRef();
			// The copy duplicates the source's component objects through their own copy
			// constructors rather than sharing them.
			componentType = new ComponentType(tsymr.componentType);
			symbolRef = new SYMbolRef(tsymr.symbolRef);
		}
		public virtual ComponentType getComponentType()
{
			return componentType;
		}
		public virtual void setComponentType(ComponentType ct)
{
			componentType = ct;
		}
		public virtual SYMbolRef getSymbolRef()
{
			return symbolRef;
		}
		public virtual void setSymbolRef(SYMbolRef symr)
{
			symbolRef = symr;
		}

		const long serialVersionUID = 1L;
	}

	/// <summary>
	/// One registrant record: its IT nexus, a registration key sent as 8-byte fixed opaque, and a
	/// variable-length reserved opaque.
	/// </summary>
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class PRegistrant : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		[HideFromJava]
		protected PRegistrant(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			Serialization.readObject(this, info);
		}

		ITNexus itNexus;
		byte[] registrationKey;
		byte[] reserved;

		// Only itNexus is created here; registrationKey and reserved stay null until they are set
		// or decoded.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PRegistrant()
{
			itNexus = new ITNexus();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PRegistrant(PRegistrant pr)
{
			itNexus = new ITNexus();
			// The copy clones the source's nexus but shares its byte arrays, so editing the array
			// contents through one record also changes the other.
			itNexus = new ITNexus(pr.itNexus);
			registrationKey = pr.registrationKey;
			reserved = pr.reserved;
		}
		public virtual ITNexus getItNexus()
{
			return itNexus;
		}
		public virtual void setItNexus(ITNexus itn)
{
			itNexus = itn;
		}
		public virtual byte[] getRegistrationKey()
{
			return registrationKey;
		}
		public virtual void setRegistrationKey(byte[] barr)
{
			registrationKey = barr;
		}
		public virtual byte[] getReserved()
{
			return reserved;
		}
		public virtual void setReserved(byte[] barr)
{
			reserved = barr;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
{
			int startLen = xdros.prepareLength();
			itNexus.xdrEncode(xdros);
			// Fixed opaque carries no length of its own, so the decoder reads back exactly 8
			// bytes; reserved is variable opaque and carries its own length.
			xdros.putFixedOpaque(registrationKey, 8);
			xdros.putVariableOpaque(reserved);
			xdros.setLength(startLen);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
{
			// Same framing as in TypedSYMbolReference: endLen is taken after the length word is
			// read, each field is read only while position < endLen, and any trailing bytes are
			// skipped.
			int endLen = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < endLen)
{
				itNexus.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endLen)
{
				registrationKey = xdris.getFixedOpaque(8);
			}
			if (xdris.getPosition() < endLen)
{
				reserved = xdris.getVariableOpaque();
			}
			xdris.skip(endLen - xdris.getPosition());
		}

		const long serialVersionUID = 1L;
	}

	/// <summary>
	/// A counted array of PRegistrant records inside a length-framed body.
	/// </summary>
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class PRegistrantList : java.lang.Object, SYMbolAPIConstants, devmgr.versioned.jrpc.XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		[HideFromJava]
		protected PRegistrantList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			Serialization.readObject(this, info);
		}

		// Null until set or decoded; xdrEncode treats null as an empty list.
		PRegistrant[] registrant;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PRegistrantList()
{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PRegistrantList(PRegistrantList prl)
{
			// Shares the source's array instead of copying it, so replacing an element in one list
			// also changes the other.
			registrant = prl.registrant;
		}
		public virtual PRegistrant[] getRegistrant()
{
			return registrant;
		}
		public virtual void setRegistrant(PRegistrant[] prarr)
{
			registrant = prarr;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
{
			int startLen = xdros.prepareLength();
			// A null array is written as count 0, so it decodes back as an empty array rather than
			// null; every element of a non-null array must be non-null, or its xdrEncode call
			// throws.
			int numElems = (registrant == null) ? 0 : registrant.Length;
			xdros.putInt(numElems);
			for (int i = 0; i < numElems; i++)
{
				registrant[i].xdrEncode(xdros);
			}
			xdros.setLength(startLen);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
{
			int endLen = xdris.getInt() + xdris.getPosition();
			// If the body is empty, registrant keeps its earlier value, which is null for a new
			// list.
			if (xdris.getPosition() < endLen)
{
				int numElems = xdris.getInt();
				// Each PRegistrant begins with its own 4-byte length word, so a valid count cannot
				// exceed the remaining body bytes divided by 4; for example, 42 bytes left allows
				// at most 10 elements, and a count of 11 or -1 is rejected before the array is
				// allocated.
				if (numElems < 0 || numElems > (endLen - xdris.getPosition()) / 4)
{
					throw new java.lang.IllegalArgumentException("registrant count out of range: " + numElems);
				}
				// Replaces any earlier array; each element is decoded into a fresh PRegistrant in
				// wire order.
				registrant = new PRegistrant[numElems];
				for (int i = 0; i < numElems; i++)
{
					registrant[i] = new PRegistrant();
					registrant[i].xdrDecode(xdris);
				}
			}
			xdris.skip(endLen - xdris.getPosition());
		}

		const long serialVersionUID = 1L;
	}

	/// <summary>
	/// Registration state for one volume: the volume reference, LUN, reservation type, registrant
	/// list, holding IT nexus and the ptpl_A flag, encoded in that order.
	/// </summary>
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class PRegistration : java.lang.Object, SYMbolAPIConstants, devmgr.versioned.jrpc.XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		[HideFromJava]
		protected PRegistration(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			Serialization.readObject(this, info);
		}

		AbstractVolRef volumeRef;
		ReservationTypeID reservationTypeID;
		PRegistrantList registrantList;
		ITNexus holdingITNexus;
		int lun;
		bool ptpl_A;
		// All four reference fields are built here so that xdrDecode can decode into them in
		// place; lun starts at 0 and ptpl_A at false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PRegistration()
{
			volumeRef = new AbstractVolRef();
			reservationTypeID = new ReservationTypeID();
			registrantList = new PRegistrantList();
			holdingITNexus = new ITNexus();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PRegistration(PRegistration pr)
{
			volumeRef = new AbstractVolRef();
			reservationTypeID = new ReservationTypeID();
			registrantList = new PRegistrantList();
			holdingITNexus = new ITNexus();
			// Only reservationTypeID is shared with the source; the other reference fields are
			// copied through their own copy constructors, and lun and ptpl_A are copied by value.
			volumeRef = new AbstractVolRef(pr.volumeRef);
			lun = pr.lun;
			reservationTypeID = pr.reservationTypeID;
			registrantList = new PRegistrantList(pr.registrantList);
			holdingITNexus = new ITNexus(pr.holdingITNexus);
			ptpl_A = pr.ptpl_A;
		}
		public virtual AbstractVolRef getVolumeRef()
{
			return volumeRef;
		}
		public virtual void setVolumeRef(AbstractVolRef avr)
{
			volumeRef = avr;
		}
		public virtual int getLun()
{
			return lun;
		}
		public virtual void setLun(int i)
{
			lun = i;
		}
		public virtual ReservationTypeID getReservationTypeID()
{
			return reservationTypeID;
		}
		public virtual void setReservationTypeID(ReservationTypeID rtid)
{
			reservationTypeID = rtid;
		}
		public virtual PRegistrantList getRegistrantList()
{
			return registrantList;
		}
		public virtual void setRegistrantList(PRegistrantList prl)
{
			registrantList = prl;
		}
		public virtual ITNexus getHoldingITNexus()
{
			return holdingITNexus;
		}
		public virtual void setHoldingITNexus(ITNexus itn)
{
			holdingITNexus = itn;
		}
		public virtual bool getPtpl_A()
{
			return ptpl_A;
		}
		public virtual void setPtpl_A(bool b)
{
			ptpl_A = b ? true : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
{
			// This field order must match the order of the reads in xdrDecode, because the decoder
			// has no field tags and places each value purely by its position.
			int startLen = xdros.prepareLength();
			volumeRef.xdrEncode(xdros);
			xdros.putInt(lun);
			reservationTypeID.xdrEncode(xdros);
			registrantList.xdrEncode(xdros);
			holdingITNexus.xdrEncode(xdros);
			xdros.putBoolean(ptpl_A);
			xdros.setLength(startLen);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
{
			int endLen = xdris.getInt() + xdris.getPosition();
			// As in the other framed decoders, each field is read only while position < endLen;
			// for example, a body that ends after lun leaves reservationTypeID, registrantList,
			// holdingITNexus and ptpl_A unchanged.
			if (xdris.getPosition() < endLen)
{
				volumeRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endLen)
{
				lun = xdris.getInt();
			}
			if (xdris.getPosition() < endLen)
{
				reservationTypeID.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endLen)
{
				// Decodes into the existing list object, so a list that came from the copy
				// constructor has its shared array replaced by a newly decoded one instead of
				// being altered in place.
				registrantList.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endLen)
{
				holdingITNexus.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endLen)
{
				ptpl_A = xdris.getBoolean();
			}
			// Skips whatever follows the known fields in this body, so the next record in the
			// stream starts at endLen.
			xdris.skip(endLen - xdris.getPosition());
		}

		const long serialVersionUID = 1L;
	}
}
