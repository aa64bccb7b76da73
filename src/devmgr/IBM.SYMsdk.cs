/*
 * Defines data types that are sent over an XDR-based RPC layer and can also be stored through
 * Java-style serialization. The composite types (PersistentRegistrationList, SataDriveAttributes,
 * Port) reserve a length slot before their fields and complete it afterwards. They decode by
 * reading that length, reading each field only while the position is still inside it, and then
 * skipping whatever remains, so bodies with fewer or more fields still decode. The code types
 * (PhysicalInterfaceType, PortStatus, PortType, PowerSupplyStatus) each wrap one int that is
 * written and read as a bare int with no length slot. Composites hand nested fields to those
 * fields' own xdrEncode and xdrDecode, so encode order and decode order must match. Every type
 * forwards .NET ISerializable calls to the Java-style serialization helper and converts implicitly
 * to java.io.Serializable.
 */
using global::System;

namespace devmgr
{
	namespace versioned
	{
		namespace symbol
		{
			/// <summary>
			/// Holds a ReturnCode together with an array of PersistentRegistration entries, encoded
			/// as the return code, then an entry count, then each entry. Among the types here, it
			/// is the only one that also implements ReturnCodeType.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.SourceFile(null)]
			[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
			public class PersistentRegistrationList : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, ReturnCodeType
			{
				// The constructors create this object so that xdrDecode can decode into it in
				// place. xdrEncode dereferences it directly, so it must not be null when encoding.
				private global::devmgr.versioned.symbol.ReturnCode returnCode;
				// Null until it is set or decoded. xdrEncode writes a null array as a count of 0,
				// and xdrDecode turns a count of 0 into an empty array, so a null array comes back
				// empty after a round trip.
				private global::devmgr.versioned.symbol.PersistentRegistration[] persistentRegistration;
				// Java serialization version identifier. Changing it makes previously serialized
				// instances incompatible.
				private const long serialVersionUID = 1L;
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PersistentRegistrationList()
				{
					// xdrDecode calls returnCode.xdrDecode instead of creating a ReturnCode, so a
					// fresh instance needs this object ready to fill.
					returnCode = new global::devmgr.versioned.symbol.ReturnCode();
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PersistentRegistrationList(global::devmgr.versioned.symbol.PersistentRegistrationList prl)
				{
					// Shallow copy: the new ReturnCode is replaced at once by the source's
					// instance, and the array reference is shared. Changes to the return code or
					// to array elements through either object show in both.
					returnCode = new global::devmgr.versioned.symbol.ReturnCode();
					returnCode = prl.returnCode;
					persistentRegistration = prl.persistentRegistration;
				}
				
				public virtual global::devmgr.versioned.symbol.ReturnCode getReturnCode()
				{
					return returnCode;
				}
				
				public virtual void setReturnCode(global::devmgr.versioned.symbol.ReturnCode rc)
				{
					returnCode = rc;
				}
				
				public virtual global::devmgr.versioned.symbol.PersistentRegistration[] getPersistentRegistration()
				{
					return persistentRegistration;
				}
				
				public virtual void setPersistentRegistration(global::devmgr.versioned.symbol.PersistentRegistration[] prarr)
				{
					persistentRegistration = prarr;
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
				{
					// Reserves a length slot. The mark is passed to setLength after the body is
					// written, and xdrDecode reads that length first to find where this body ends.
					int lengthMark = xdros.prepareLength();
					// The return code is written first, then the count, then the entries, and
					// xdrDecode reads them in the same order. Reordering them here alone would
					// misalign every later field.
					returnCode.xdrEncode(xdros);
					// A null array is encoded as zero entries. Three entries give count 3 followed
					// by three encoded registrations. Each element must be non-null because it is
					// dereferenced in the loop.
					int count = (persistentRegistration != null) ? (persistentRegistration.Length) : (0);
					xdros.putInt(count);
					int index = 0;
					while (index < count)
					{
						persistentRegistration[index].xdrEncode(xdros);
						index++;
					}
					// Completes the length slot opened at the start, after every nested field has
					// been written.
					xdros.setLength(lengthMark);
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
				{
					// C# evaluates getInt() before getPosition(), so end is the position just
					// after the length word plus the body length. For example, a length of 24 read
					// at position 100 leaves the position at 104, so end is 128.
					int end = xdris.getInt() + xdris.getPosition();
					// Each field is read only while the position is short of end. A body that
					// stops early leaves later fields at their current values, which here means
					// the default ReturnCode.
					if (xdris.getPosition() < end)
					{
						returnCode.xdrDecode(xdris);
					}
					// If the body ended after the return code, the array keeps its previous value
					// (null on a new instance) instead of becoming empty.
					if (xdris.getPosition() < end)
					{
						int count = xdris.getInt();
						// Rejects a negative count, and any count larger than the bytes left in
						// the body, before any entries are built. With end 128 and the position at
						// 116 after the count, a count of 13 throws and a count of 12 passes.
						if (count < 0 || count > end - xdris.getPosition())
						{
							throw new global::System.IO.InvalidDataException("PersistentRegistration count out of range: " + count);
						}
						// Entries collect in a list and replace the field only after all of them
						// decode. If a decode fails partway, the old array stays in place.
						global::System.Collections.Generic.List<global::devmgr.versioned.symbol.PersistentRegistration> decoded = new global::System.Collections.Generic.List<global::devmgr.versioned.symbol.PersistentRegistration>();
						int index = 0;
						while (index < count)
						{
							// xdrDecode fills the object it is called on, so each entry needs its
							// own new instance before decoding.
							global::devmgr.versioned.symbol.PersistentRegistration registration = new global::devmgr.versioned.symbol.PersistentRegistration();
							registration.xdrDecode(xdris);
							decoded.Add(registration);
							index++;
						}
						// A count of 0 gives an empty array here, not null.
						persistentRegistration = decoded.ToArray();
					}
					// Moves past any bytes left in the body, such as fields this type does not
					// read, so the stream lands at the start of the next item. When the fields
					// filled the length exactly, this skips 0 bytes.
					xdris.skip(end - xdris.getPosition());
				}
				
				// Lets an instance be passed wherever java.io.Serializable is expected, through
				// that interface's Cast helper.
				public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.PersistentRegistrationList source)
				{
					return global::java.io.Serializable.Cast(source);
				}
				
				// Subclasses can override this hook. The explicit ISerializable method below
				// forwards here, and the Java-style helper writes the state instead of the fields
				// being listed one by one.
				[global::IKVM.Attributes.HideFromJava]
				protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					global::ikvm.@internal.Serialization.writeObject(this, info);
				}
				
				// The explicit implementation keeps GetObjectData off the public surface and
				// routes .NET serialization through the overridable method above.
				void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					GetObjectData(info, context);
				}
				
				// Deserialization constructor paired with GetObjectData. It does not chain to the
				// default constructor, so returnCode holds only what readObject restores.
				[global::IKVM.Attributes.HideFromJava]
				protected PersistentRegistrationList(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					global::ikvm.@internal.Serialization.readObject(this, info);
				}
			}
			
			/// <summary>
			/// Holds a ScsiToAtaTranslatorData and two strings, encoded in the order
			/// translatorData, ataDiskModelNumber, ataDiskFwRevision inside one length-prefixed
			/// body.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
			[global::IKVM.Attributes.SourceFile(null)]
			public class SataDriveAttributes : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
			{
				// Created by both public constructors so xdrDecode can fill it in place. It must
				// be non-null at encode time because it is dereferenced directly.
				private global::devmgr.versioned.symbol.ScsiToAtaTranslatorData translatorData;
				private string ataDiskModelNumber;
				private string ataDiskFwRevision;
				private const long serialVersionUID = 1L;
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public SataDriveAttributes()
				{
					translatorData = new global::devmgr.versioned.symbol.ScsiToAtaTranslatorData();
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
				{
					// Uses the same length-slot pattern as PersistentRegistrationList. xdrDecode
					// reads the three fields in exactly this order.
					int lengthMark = xdros.prepareLength();
					translatorData.xdrEncode(xdros);
					// The model number string must be written before the firmware revision string,
					// because xdrDecode assigns the first string it reads to ataDiskModelNumber.
					xdros.putString(ataDiskModelNumber);
					xdros.putString(ataDiskFwRevision);
					xdros.setLength(lengthMark);
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
				{
					// end marks where this body stops. A body that ends right after translatorData
					// leaves both strings unchanged, which is null on a new instance.
					int end = xdris.getInt() + xdris.getPosition();
					if (xdris.getPosition() < end)
					{
						translatorData.xdrDecode(xdris);
					}
					if (xdris.getPosition() < end)
					{
						ataDiskModelNumber = xdris.getString();
					}
					// The last field is read only if bytes remain, so a body holding just
					// translatorData and the model number leaves ataDiskFwRevision as it was.
					if (xdris.getPosition() < end)
					{
						ataDiskFwRevision = xdris.getString();
					}
					// Skips any bytes past the last field read so the next item decodes from its
					// own start.
					xdris.skip(end - xdris.getPosition());
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public SataDriveAttributes(global::devmgr.versioned.symbol.SataDriveAttributes sda)
				{
					// The fresh ScsiToAtaTranslatorData is replaced at once by the source's
					// instance, so both objects share one translatorData. The strings are
					// immutable, so sharing them does not link the objects.
					translatorData = new global::devmgr.versioned.symbol.ScsiToAtaTranslatorData();
					translatorData = sda.translatorData;
					ataDiskModelNumber = sda.ataDiskModelNumber;
					ataDiskFwRevision = sda.ataDiskFwRevision;
				}
				
				public virtual global::devmgr.versioned.symbol.ScsiToAtaTranslatorData getTranslatorData()
				{
					return translatorData;
				}
				
				public virtual void setTranslatorData(global::devmgr.versioned.symbol.ScsiToAtaTranslatorData statd)
				{
					translatorData = statd;
				}
				
				public virtual string getAtaDiskModelNumber()
				{
					return ataDiskModelNumber;
				}
				
				public virtual void setAtaDiskModelNumber(string str)
				{
					ataDiskModelNumber = str;
				}
				
				public virtual string getAtaDiskFwRevision()
				{
					return ataDiskFwRevision;
				}
				
				public virtual void setAtaDiskFwRevision(string str)
				{
					ataDiskFwRevision = str;
				}
				
				public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.SataDriveAttributes source)
				{
					return global::java.io.Serializable.Cast(source);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					// Writes the state through the Java-style helper. readObject in the protected
					// constructor below must restore the same state.
					global::ikvm.@internal.Serialization.writeObject(this, info);
				}
				
				void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					GetObjectData(info, context);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected SataDriveAttributes(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					// Does not chain to the default constructor, so translatorData holds only what
					// readObject restores.
					global::ikvm.@internal.Serialization.readObject(this, info);
				}
			}
			
			/// <summary>
			/// Wraps one int code. It is written as a bare int with no length slot, so its reader
			/// takes exactly one int and cannot step over added fields.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.SourceFile(null)]
			[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
			public class PhysicalInterfaceType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
			{
				// Defaults to 0, which equals PHYSICAL_INTERFACE_UNKNOWN. The int constructor and
				// setValue accept any int without checking it against the constants.
				private int value;
				private const long serialVersionUID = 1L;
				public const int PHYSICAL_INTERFACE_UNKNOWN = 0;
				public const int PHYSICAL_INTERFACE_ETHERNET = 1;
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PhysicalInterfaceType()
				{
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PhysicalInterfaceType(global::devmgr.versioned.symbol.PhysicalInterfaceType pit)
				{
					// Copies the int itself, so the new object does not change when pit does.
					value = pit.value;
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PhysicalInterfaceType(int i)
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
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
				{
					// A single bare int: the owning type's encode order decides where it sits, and
					// xdrDecode reads it back with getInt.
					xdros.putInt(value);
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
				{
					// Overwrites value with the next int. There is no range check, so codes
					// outside the two constants pass through unchanged.
					value = xdris.getInt();
				}
				
				public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.PhysicalInterfaceType source)
				{
					return global::java.io.Serializable.Cast(source);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					// Writes the state through the same Java-style helper the other types use, so
					// the default and deserialization paths stay symmetric.
					global::ikvm.@internal.Serialization.writeObject(this, info);
				}
				
				void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					GetObjectData(info, context);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected PhysicalInterfaceType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					global::ikvm.@internal.Serialization.readObject(this, info);
				}
			}
			
			/// <summary>
			/// Groups a PortStatus, a PortType and two reserved byte arrays into one
			/// length-prefixed body.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.SourceFile(null)]
			[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
			public class Port : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
			{
				// Created by the public constructors so xdrDecode can fill it in place. xdrEncode
				// dereferences it, so setPortStatus(null) must not precede encoding.
				private global::devmgr.versioned.symbol.PortStatus portStatus;
				// Same rule as portStatus: it must be non-null when encoding, because its own
				// xdrEncode is called on it.
				private global::devmgr.versioned.symbol.PortType portType;
				// Written with putFixedOpaque at 8 bytes and read with getFixedOpaque(8). The two
				// lengths must stay equal or every later field is misread.
				private byte[] reserved1;
				// Written with putVariableOpaque, so unlike reserved1 its size is not fixed by
				// this class.
				private byte[] reserved2;
				private const long serialVersionUID = 1L;
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public Port()
				{
					portStatus = new global::devmgr.versioned.symbol.PortStatus();
					portType = new global::devmgr.versioned.symbol.PortType();
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public Port(global::devmgr.versioned.symbol.Port p)
				{
					// The fresh PortStatus and PortType are replaced at once by p's instances, so
					// the two Ports share them and both byte arrays. Calling setValue on p's
					// status changes this Port's status too.
					portStatus = new global::devmgr.versioned.symbol.PortStatus();
					portType = new global::devmgr.versioned.symbol.PortType();
					portStatus = p.portStatus;
					portType = p.portType;
					reserved1 = p.reserved1;
					reserved2 = p.reserved2;
				}
				
				public virtual global::devmgr.versioned.symbol.PortStatus getPortStatus()
				{
					return portStatus;
				}
				
				public virtual void setPortStatus(global::devmgr.versioned.symbol.PortStatus ps)
				{
					portStatus = ps;
				}
				
				public virtual global::devmgr.versioned.symbol.PortType getPortType()
				{
					return portType;
				}
				
				public virtual void setPortType(global::devmgr.versioned.symbol.PortType pt)
				{
					portType = pt;
				}
				
				public virtual byte[] getReserved1()
				{
					return reserved1;
				}
				
				public virtual void setReserved1(byte[] barr)
				{
					reserved1 = barr;
				}
				
				public virtual byte[] getReserved2()
				{
					return reserved2;
				}
				
				public virtual void setReserved2(byte[] barr)
				{
					reserved2 = barr;
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
				{
					// Fields go in the order status, type, reserved1, reserved2, and xdrDecode
					// reads them in the same order. Inserting a field anywhere but the end shifts
					// every later field for a reader using this order.
					int lengthMark = xdros.prepareLength();
					portStatus.xdrEncode(xdros);
					portType.xdrEncode(xdros);
					// The 8 here is paired with getFixedOpaque(8) in xdrDecode.
					xdros.putFixedOpaque(reserved1, 8);
					xdros.putVariableOpaque(reserved2);
					xdros.setLength(lengthMark);
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
				{
					// For example, a body holding only status and type stops before reserved1, so
					// both byte arrays keep their prior values (null on a new Port).
					int end = xdris.getInt() + xdris.getPosition();
					if (xdris.getPosition() < end)
					{
						portStatus.xdrDecode(xdris);
					}
					if (xdris.getPosition() < end)
					{
						portType.xdrDecode(xdris);
					}
					if (xdris.getPosition() < end)
					{
						reserved1 = xdris.getFixedOpaque(8);
					}
					if (xdris.getPosition() < end)
					{
						reserved2 = xdris.getVariableOpaque();
					}
					// Skips bytes past the last field read, so trailing fields this type does not
					// know are stepped over.
					xdris.skip(end - xdris.getPosition());
				}
				
				public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.Port source)
				{
					return global::java.io.Serializable.Cast(source);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					global::ikvm.@internal.Serialization.writeObject(this, info);
				}
				
				void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					GetObjectData(info, context);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected Port(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					// Does not chain to the default constructor, so portStatus and portType hold
					// only what readObject restores.
					global::ikvm.@internal.Serialization.readObject(this, info);
				}
			}
			
			/// <summary>
			/// Single-int code type, encoded as a bare int just like PhysicalInterfaceType.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
			[global::IKVM.Attributes.SourceFile(null)]
			public class PortStatus : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
			{
				// Defaults to 0, which is neither PORT_STATUS_BYPASSED nor
				// PORT_STATUS_NOT_BYPASSED. A new Port therefore carries a status matching no
				// constant until it is decoded or assigned.
				private int value;
				private const long serialVersionUID = 1L;
				public const int PORT_STATUS_BYPASSED = 1;
				public const int PORT_STATUS_NOT_BYPASSED = 2;
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PortStatus()
				{
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
				{
					xdros.putInt(value);
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
				{
					// Reads one int with no length slot and no range check. Port.xdrDecode calls
					// this only while its body has bytes left.
					value = xdris.getInt();
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PortStatus(global::devmgr.versioned.symbol.PortStatus ps)
				{
					// Copies the int, so the two objects are independent afterwards.
					value = ps.value;
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PortStatus(int i)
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
				
				public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.PortStatus source)
				{
					return global::java.io.Serializable.Cast(source);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					global::ikvm.@internal.Serialization.writeObject(this, info);
				}
				
				void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					GetObjectData(info, context);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected PortStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					global::ikvm.@internal.Serialization.readObject(this, info);
				}
			}
			
			/// <summary>
			/// Single-int code type encoded as a bare int. Its three constants run from 1 to 3.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.SourceFile(null)]
			[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
			public class PortType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
			{
				// Default 0 matches none of the three constants, and setValue or decoding can
				// store any other int as well.
				private int value;
				private const long serialVersionUID = 1L;
				public const int PORT_TYPE_GBIC = 1;
				public const int PORT_TYPE_DB9 = 2;
				public const int PORT_TYPE_SFP = 3;
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PortType()
				{
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
				{
					xdros.putInt(value);
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
				{
					// Must read exactly what xdrEncode wrote with putInt, since Port.xdrDecode
					// continues with reserved1 right after it.
					value = xdris.getInt();
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PortType(global::devmgr.versioned.symbol.PortType pt)
				{
					// Copies the int, so later setValue calls on pt do not affect this object.
					value = pt.value;
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PortType(int i)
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
				
				public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.PortType source)
				{
					return global::java.io.Serializable.Cast(source);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					global::ikvm.@internal.Serialization.writeObject(this, info);
				}
				
				void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					GetObjectData(info, context);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected PortType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					global::ikvm.@internal.Serialization.readObject(this, info);
				}
			}
			
			/// <summary>
			/// Single-int code type with five named codes, 1 through 5, encoded as a bare int.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
			[global::IKVM.Attributes.SourceFile(null)]
			public class PowerSupplyStatus : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
			{
				// Default 0 lies outside 1 to 5. Decoding and setValue store any int, so a
				// comparison against these constants can match none of them.
				private int value;
				private const long serialVersionUID = 1L;
				public const int POWER_SUPPLY_STAT_OPTIMAL = 1;
				public const int POWER_SUPPLY_STAT_FAILED = 2;
				public const int POWER_SUPPLY_STAT_REMOVED = 3;
				public const int POWER_SUPPLY_STAT_UNKNOWN = 4;
				public const int POWER_SUPPLY_STAT_NOINPUT = 5;
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PowerSupplyStatus()
				{
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
				{
					xdros.putInt(value);
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
				{
					// Reads one int with no length slot and no range check. A value such as 7 is
					// stored as is.
					value = xdris.getInt();
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PowerSupplyStatus(global::devmgr.versioned.symbol.PowerSupplyStatus pss)
				{
					// Copies the int rather than sharing pss, so the copy stays independent.
					value = pss.value;
				}
				
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public PowerSupplyStatus(int i)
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
				
				public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.PowerSupplyStatus source)
				{
					return global::java.io.Serializable.Cast(source);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					// Writes the state through the Java-style helper. The protected constructor
					// below restores it with readObject.
					global::ikvm.@internal.Serialization.writeObject(this, info);
				}
				
				void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					GetObjectData(info, context);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				protected PowerSupplyStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					global::ikvm.@internal.Serialization.readObject(this, info);
				}
			}
		}
	}
}
