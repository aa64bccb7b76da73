/*
 * Defines value types that convert to and from the XDR wire format, plus .NET serialization
 * support through the IKVM runtime helpers. RAIDLevel, SecurityType, DriveMediaType and
 * BatteryStatus each wrap one int and write it as a bare XDR integer with no framing.
 * AutoConfigTemplateList, Battery and BatteryTypeData frame their output with a length word from
 * prepareLength and setLength. Their decoders turn that word into an end offset, read fields in
 * the order the encoder wrote them, and skip whatever is left. Battery holds a BatteryStatus and a
 * BatteryTypeData and encodes or decodes them in place inside its own record. BatteryTypeData
 * writes a tagged union whose BatteryType value chooses which controller reference follows the
 * tag.
 */
#pragma warning disable 1591

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Wraps one RAID level code as a bare XDR int. The value is never checked against the
	/// constants below, so any int, including the negative sentinels, passes through encode and
	/// decode unchanged.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute((string)null)]
	public class RAIDLevel : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Leaves value at 0, which equals RAID0, so an instance that was never set encodes as
		// RAID0 and not as RAID_UNSUPPORTED.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RAIDLevel() 
		{
		}
		
		// The only state in the class; xdrEncode writes it and xdrDecode overwrites it.
		private int value;
		
		// Fixed identifier for Java-style serialization of this class; changing it makes instances
		// serialized under the old value fail to deserialize.
		private const long serialVersionUID = 1L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			// Writes exactly one XDR int with no length word, so the reader must already expect a
			// RAIDLevel at this spot in the stream.
			xdros.putInt(value);
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Consumes exactly one int and stores it as is, even if it matches none of the
			// constants below.
			value = xdris.getInt();
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RAIDLevel(global::devmgr.versioned.symbol.RAIDLevel raidl) 
		{
			// Copies the int, so the new instance is fully independent of raidl; a null raidl
			// throws NullReferenceException.
			value = raidl.value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RAIDLevel(int i) 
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
		
		// The two sentinels sit below the real levels and go on the wire as ordinary signed ints:
		// RAID_UNSUPPORTED is -2 and RAID_ALL is -1.
		public const int RAID_UNSUPPORTED = -2;
		
		public const int RAID_ALL = -1;
		
		public const int RAID0 = 0;
		
		public const int RAID1 = 1;
		
		public const int RAID3 = 3;
		
		public const int RAID5 = 5;
		
		public const int RAID6 = 6;
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Hands .NET serialization to the IKVM runtime helper writeObject and does no field
			// work of its own.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo arg0, global::System.Runtime.Serialization.StreamingContext arg1)
		{
			// The explicit interface member forwards to the protected virtual method, so a
			// subclass override is the one .NET serialization reaches.
			this.GetObjectData(arg0, arg1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected RAIDLevel(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Deserialization constructor: the IKVM helper readObject fills the fields from info,
			// and the public constructors do not run.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// Has the same single-int XDR shape as RAIDLevel and carries one of the security state codes
	/// declared below.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFileAttribute((string)null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class SecurityType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Leaves value at 0, which no SECURITY_TYPE constant uses, so a never-set instance can be
		// told apart from SECURITY_TYPE_NONE (1).
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SecurityType() 
		{
		}
		
		private int value;
		
		private const long serialVersionUID = 1L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			// Writes one XDR int with no framing.
			xdros.putInt(value);
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Reads one int with no range check, so a code outside 1 to 3 is kept as sent.
			value = xdris.getInt();
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SecurityType(global::devmgr.versioned.symbol.SecurityType st) 
		{
			// Copies the int only; a null st throws NullReferenceException.
			value = st.value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SecurityType(int i) 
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
		
		// The codes start at 1, which leaves 0 free; 0 is what a default-constructed instance
		// carries.
		public const int SECURITY_TYPE_NONE = 1;
		
		public const int SECURITY_TYPE_CAPABLE = 2;
		
		public const int SECURITY_TYPE_ENABLED = 3;
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Routes .NET serialization through the IKVM helper, as the other types here do.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo arg0, global::System.Runtime.Serialization.StreamingContext arg1)
		{
			this.GetObjectData(arg0, arg1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected SecurityType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Fields are restored by readObject, not by the int or copy constructors.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// A single-int XDR wrapper for drive media codes. The value is not validated when set, encoded
	/// or decoded.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFileAttribute((string)null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class DriveMediaType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// value starts at 0, which is DRIVE_MEDIA_ALL, so an unset instance reads as the all-media
		// code and not as DRIVE_MEDIA_UNKNOWN (1).
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveMediaType() 
		{
		}
		
		private int value;
		
		private const long serialVersionUID = 1L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			// Writes one bare XDR int.
			xdros.putInt(value);
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Reads one bare XDR int into value.
			value = xdris.getInt();
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveMediaType(global::devmgr.versioned.symbol.DriveMediaType dmt) 
		{
			// Copies the int; a null dmt throws NullReferenceException.
			value = dmt.value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveMediaType(int i) 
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
		
		// ALL takes 0 and UNKNOWN takes 1; HDD (2) and SSD (3) are the concrete media kinds.
		public const int DRIVE_MEDIA_ALL = 0;
		
		public const int DRIVE_MEDIA_UNKNOWN = 1;
		
		public const int DRIVE_MEDIA_HDD = 2;
		
		public const int DRIVE_MEDIA_SSD = 3;
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo arg0, global::System.Runtime.Serialization.StreamingContext arg1)
		{
			// Forwards to the protected virtual GetObjectData so that subclass overrides apply.
			this.GetObjectData(arg0, arg1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected DriveMediaType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// Holds a variable-length array of AutoConfigTemplate and writes it as one framed record: the
	/// length word, the element count, then each element's own encoding.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute((string)null)]
	public class AutoConfigTemplateList : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Leaves the array null. xdrEncode treats null as an empty list, and xdrDecode on a
		// nonempty record replaces the array with a new one.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AutoConfigTemplateList() 
		{
		}
		
		// May be null; every non-null array must have no null entries before xdrEncode runs.
		private global::devmgr.versioned.symbol.AutoConfigTemplate[] autoConfigTemplate;
		
		private const long serialVersionUID = 1L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AutoConfigTemplateList(global::devmgr.versioned.symbol.AutoConfigTemplateList actl) 
		{
			// Shares the array reference with actl instead of copying it, so a change to an
			// element or slot through either list shows in both.
			autoConfigTemplate = actl.autoConfigTemplate;
		}
		
		public virtual global::devmgr.versioned.symbol.AutoConfigTemplate[] getAutoConfigTemplate()
		{
			
			// Returns the internal array itself, not a copy.
			return autoConfigTemplate;
		}
		
		public virtual void setAutoConfigTemplate(global::devmgr.versioned.symbol.AutoConfigTemplate[] actarr)
		{
			
			// Stores the caller's array by reference; later changes the caller makes to it show up
			// in what xdrEncode sends.
			autoConfigTemplate = actarr;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			// Reserves the record's length word. setLength(__lenPos) after the elements completes
			// it, and the decoder reads that word to find where the record ends.
			int __lenPos = xdros.prepareLength();
			// A null array goes out as count 0, so the peer cannot tell a null list from an empty
			// one.
			int __sizeof_autoConfigTemplate = autoConfigTemplate != null ? autoConfigTemplate.Length : 0;
			xdros.putInt(__sizeof_autoConfigTemplate);
			int @__i = 0;
			
			for (; @__i < __sizeof_autoConfigTemplate; @__i += 1)
			{
				// Each element writes its own encoding in turn; a null slot throws
				// NullReferenceException after part of the record is already in the stream.
				autoConfigTemplate[@__i].xdrEncode(xdros);
			}
			
			xdros.setLength(__lenPos);
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// C# evaluates getInt before getPosition, so __end counts from just after the length
			// word. For example, a length of 40 whose word starts at offset 100 gives __end = 104
			// + 40 = 144.
			int __end = xdris.getInt() + xdris.getPosition();
			// A zero-length record skips this block, so autoConfigTemplate keeps whatever it held
			// before, which is null for a fresh instance.
			if (xdris.getPosition() < __end)
			{
				// The element count must fit in the remaining record bytes and sets the array size; a
				// negative count makes the array allocation throw.
				int __sizeof_autoConfigTemplate = xdris.getInt();
				// Bounds the count by bytes remaining, not by element size. With 20 bytes left, a
				// count of 25 throws before any allocation, while a count of 20 passes and the
				// element decoders deal with the rest.
				if (__sizeof_autoConfigTemplate > __end - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
				}
				autoConfigTemplate = new global::devmgr.versioned.symbol.AutoConfigTemplate[__sizeof_autoConfigTemplate];
				int @__i = 0;
				
				for (; @__i < __sizeof_autoConfigTemplate; @__i += 1)
				{
					// Each slot gets a fresh instance that decodes itself. The old array and its
					// elements are dropped, not reused.
					autoConfigTemplate[@__i] = new global::devmgr.versioned.symbol.AutoConfigTemplate();
					autoConfigTemplate[@__i].xdrDecode(xdris);
				}
				
			}
			
			// Advances past any bytes the elements did not consume, so the stream ends up at __end
			// and the next item is read from the right place.
			xdris.skip(__end - xdris.getPosition());
			return ;
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo arg0, global::System.Runtime.Serialization.StreamingContext arg1)
		{
			this.GetObjectData(arg0, arg1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected AutoConfigTemplateList(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// Groups a battery's state into one length-framed XDR record. The record holds nested XDR
	/// objects, ints, opaque bytes, a long, strings and two flags, in the fixed order that
	/// xdrEncode writes them.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFileAttribute((string)null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class Battery : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Builds every nested object up front because xdrEncode and xdrDecode call into them with
		// no null checks. The byte arrays and strings stay null until they are set or decoded.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Battery() 
		{
			batteryRef = new global::devmgr.versioned.symbol.ComponentRef();
			status = new global::devmgr.versioned.symbol.BatteryStatus();
			physicalLocation = new global::devmgr.versioned.symbol.Location();
			batteryTypeData = new global::devmgr.versioned.symbol.BatteryTypeData();
			rtrAttributes = new global::devmgr.versioned.symbol.RTRAttributes();
			repairPolicy = new global::devmgr.versioned.symbol.RepairPolicy();
		}
		
		// Nested XDR object; must be non-null when encoding or decoding, because both methods call
		// it directly.
		private global::devmgr.versioned.symbol.ComponentRef batteryRef;
		
		private global::devmgr.versioned.symbol.BatteryStatus status;
		
		private global::devmgr.versioned.symbol.Location physicalLocation;
		
		private global::devmgr.versioned.symbol.BatteryTypeData batteryTypeData;
		
		private global::devmgr.versioned.symbol.RTRAttributes rtrAttributes;
		
		private global::devmgr.versioned.symbol.RepairPolicy repairPolicy;
		
		// Sent as a plain XDR int; no unit or range is applied here.
		private int batteryAge;
		
		// Sent as a plain XDR int right after batteryAge.
		private int batteryLifeRemaining;
		
		// Written as fixed 8-byte opaque data with no length prefix and read back as exactly 8
		// bytes.
		private byte[] reserved1;
		
		// Written as variable-length opaque data, which carries its own length on the wire.
		private byte[] reserved2;
		
		// Travels as a 64-bit XDR integer through putLong and getLong; its meaning is not
		// interpreted here.
		private long manufacturerDate;
		
		// The four strings are written one after another in the order vendorName, vendorPN,
		// vendorSN, fruType, each as an XDR string.
		private string vendorName;
		
		private string vendorPN;
		
		private string vendorSN;
		
		private string fruType;
		
		// The two flags are the last fields in the record, batteryCanExpire first.
		private bool batteryCanExpire;
		
		private bool automaticAgeReset;
		
		private const long serialVersionUID = 1L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Battery(global::devmgr.versioned.symbol.Battery b) 
		{
			batteryRef = new global::devmgr.versioned.symbol.ComponentRef();
			status = new global::devmgr.versioned.symbol.BatteryStatus();
			physicalLocation = new global::devmgr.versioned.symbol.Location();
			batteryTypeData = new global::devmgr.versioned.symbol.BatteryTypeData();
			rtrAttributes = new global::devmgr.versioned.symbol.RTRAttributes();
			repairPolicy = new global::devmgr.versioned.symbol.RepairPolicy();
			// These assignments replace the objects just created with copies of the source's nested
			// objects, but repairPolicy and the byte arrays are still shared with the source, not
			// copied.
			batteryRef = new global::devmgr.versioned.symbol.ComponentRef(b.batteryRef);
			status = new global::devmgr.versioned.symbol.BatteryStatus(b.status);
			physicalLocation = new global::devmgr.versioned.symbol.Location(b.physicalLocation);
			batteryAge = b.batteryAge;
			batteryLifeRemaining = b.batteryLifeRemaining;
			batteryTypeData = new global::devmgr.versioned.symbol.BatteryTypeData(b.batteryTypeData);
			reserved1 = b.reserved1;
			reserved2 = b.reserved2;
			manufacturerDate = b.manufacturerDate;
			// Sharing string references is harmless because .NET strings are immutable.
			vendorName = b.vendorName;
			vendorPN = b.vendorPN;
			vendorSN = b.vendorSN;
			fruType = b.fruType;
			rtrAttributes = new global::devmgr.versioned.symbol.RTRAttributes(b.rtrAttributes);
			repairPolicy = b.repairPolicy;
			batteryCanExpire = b.batteryCanExpire;
			automaticAgeReset = b.automaticAgeReset;
		}
		
		public virtual global::devmgr.versioned.symbol.ComponentRef getBatteryRef()
		{
			
			// Returns the live nested object, so changing it changes this Battery and what
			// xdrEncode sends next.
			return batteryRef;
		}
		
		public virtual void setBatteryRef(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			
			// Takes the reference as is; if it is null, xdrEncode and xdrDecode throw
			// NullReferenceException when they reach this field. The same holds for the other
			// nested-object setters.
			batteryRef = cr;
		}
		
		public virtual global::devmgr.versioned.symbol.BatteryStatus getStatus()
		{
			
			return status;
		}
		
		public virtual void setStatus(global::devmgr.versioned.symbol.BatteryStatus bs)
		{
			
			// status is a bare int on the wire, so replacing it changes only the one int written
			// after batteryRef.
			status = bs;
		}
		
		public virtual global::devmgr.versioned.symbol.Location getPhysicalLocation()
		{
			
			return physicalLocation;
		}
		
		public virtual void setPhysicalLocation(global::devmgr.versioned.symbol.Location l)
		{
			
			physicalLocation = l;
		}
		
		public virtual int getBatteryAge()
		{
			
			return batteryAge;
		}
		
		public virtual void setBatteryAge(int i)
		{
			
			batteryAge = i;
		}
		
		public virtual int getBatteryLifeRemaining()
		{
			
			return batteryLifeRemaining;
		}
		
		public virtual void setBatteryLifeRemaining(int i)
		{
			
			batteryLifeRemaining = i;
		}
		
		public virtual global::devmgr.versioned.symbol.BatteryTypeData getBatteryTypeData()
		{
			
			return batteryTypeData;
		}
		
		public virtual void setBatteryTypeData(global::devmgr.versioned.symbol.BatteryTypeData btd)
		{
			
			batteryTypeData = btd;
		}
		
		public virtual byte[] getReserved1()
		{
			
			// Returns the stored array, so writing into it changes this Battery's reserved1.
			return reserved1;
		}
		
		public virtual void setReserved1(byte[] barr)
		{
			
			// Does no length check; the array is handed to putFixedOpaque with the fixed size of 8
			// when encoding.
			reserved1 = barr;
		}
		
		public virtual byte[] getReserved2()
		{
			
			return reserved2;
		}
		
		public virtual void setReserved2(byte[] barr)
		{
			
			// Stored by reference; xdrEncode writes whatever length this array has.
			reserved2 = barr;
		}
		
		public virtual long getManufacturerDate()
		{
			
			return manufacturerDate;
		}
		
		public virtual void setManufacturerDate(long l)
		{
			
			manufacturerDate = l;
		}
		
		public virtual string getVendorName()
		{
			
			return vendorName;
		}
		
		public virtual void setVendorName(string str)
		{
			
			vendorName = str;
		}
		
		public virtual string getVendorPN()
		{
			
			return vendorPN;
		}
		
		public virtual void setVendorPN(string str)
		{
			
			vendorPN = str;
		}
		
		public virtual string getVendorSN()
		{
			
			return vendorSN;
		}
		
		public virtual void setVendorSN(string str)
		{
			
			vendorSN = str;
		}
		
		public virtual string getFruType()
		{
			
			return fruType;
		}
		
		public virtual void setFruType(string str)
		{
			
			fruType = str;
		}
		
		public virtual global::devmgr.versioned.symbol.RTRAttributes getRtrAttributes()
		{
			
			return rtrAttributes;
		}
		
		public virtual void setRtrAttributes(global::devmgr.versioned.symbol.RTRAttributes rtra)
		{
			
			rtrAttributes = rtra;
		}
		
		public virtual global::devmgr.versioned.symbol.RepairPolicy getRepairPolicy()
		{
			
			// Unlike the other nested objects, a copy made with the copy constructor holds this
			// same RepairPolicy, so changing the returned object affects both Batteries.
			return repairPolicy;
		}
		
		public virtual void setRepairPolicy(global::devmgr.versioned.symbol.RepairPolicy rp)
		{
			
			repairPolicy = rp;
		}
		
		public virtual bool getBatteryCanExpire()
		{
			
			return batteryCanExpire;
		}
		
		public virtual void setBatteryCanExpire(bool b)
		{
			
			batteryCanExpire = b;
		}
		
		public virtual bool getAutomaticAgeReset()
		{
			
			return automaticAgeReset;
		}
		
		public virtual void setAutomaticAgeReset(bool b)
		{
			
			automaticAgeReset = b;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			// Opens the record with a length word that setLength fills in after the last field.
			int __lenPos = xdros.prepareLength();
			// The field order here is the wire order, and xdrDecode reads the fields back in this
			// exact sequence. A new field must go after automaticAgeReset in both methods so that
			// readers which stop early or skip extra bytes stay aligned.
			batteryRef.xdrEncode(xdros);
			// The status int is written inline with no length word, while batteryTypeData below
			// frames itself with its own length.
			status.xdrEncode(xdros);
			physicalLocation.xdrEncode(xdros);
			xdros.putInt(batteryAge);
			xdros.putInt(batteryLifeRemaining);
			batteryTypeData.xdrEncode(xdros);
			// reserved1 always takes the fixed size of 8 bytes on the wire.
			xdros.putFixedOpaque(reserved1, 8);
			// Variable opaque data carries its own length, so reserved2 can be any size.
			xdros.putVariableOpaque(reserved2);
			// manufacturerDate takes 8 bytes as an XDR hyper.
			xdros.putLong(manufacturerDate);
			xdros.putString(vendorName);
			xdros.putString(vendorPN);
			xdros.putString(vendorSN);
			xdros.putString(fruType);
			rtrAttributes.xdrEncode(xdros);
			// The shared RepairPolicy writes its own encoding here.
			repairPolicy.xdrEncode(xdros);
			xdros.putBoolean(batteryCanExpire);
			xdros.putBoolean(automaticAgeReset);
			// Completes the length word reserved at __lenPos, so that it covers every field
			// written above.
			xdros.setLength(__lenPos);
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Each guard below reads a field only while bytes remain in the record. If the length
			// is 8 and batteryRef uses those 8 bytes, every later guard fails, and status,
			// location and the rest keep the values this instance already had.
			int __end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < __end)
			{
				// Nested objects decode into the instances already held, not into new ones, so
				// these fields must be non-null.
				batteryRef.xdrDecode(xdris);
			}
			
			if (xdris.getPosition() < __end)
			{
				status.xdrDecode(xdris);
			}
			
			if (xdris.getPosition() < __end)
			{
				physicalLocation.xdrDecode(xdris);
			}
			
			if (xdris.getPosition() < __end)
			{
				// Reads batteryAge as a plain int.
				batteryAge = xdris.getInt();
			}
			
			if (xdris.getPosition() < __end)
			{
				batteryLifeRemaining = xdris.getInt();
			}
			
			if (xdris.getPosition() < __end)
			{
				batteryTypeData.xdrDecode(xdris);
			}
			
			if (xdris.getPosition() < __end)
			{
				// Reads exactly 8 bytes to match the encoder's fixed size.
				reserved1 = xdris.getFixedOpaque(8);
			}
			
			if (xdris.getPosition() < __end)
			{
				// Reads the opaque length and then that many bytes, replacing any earlier array.
				reserved2 = xdris.getVariableOpaque();
			}
			
			if (xdris.getPosition() < __end)
			{
				// Reads the 64-bit manufacturerDate.
				manufacturerDate = xdris.getLong();
			}
			
			if (xdris.getPosition() < __end)
			{
				// The four string reads must keep the encoder's order: name, part number, serial
				// number, FRU type.
				vendorName = xdris.getString();
			}
			
			if (xdris.getPosition() < __end)
			{
				vendorPN = xdris.getString();
			}
			
			if (xdris.getPosition() < __end)
			{
				vendorSN = xdris.getString();
			}
			
			if (xdris.getPosition() < __end)
			{
				fruType = xdris.getString();
			}
			
			if (xdris.getPosition() < __end)
			{
				rtrAttributes.xdrDecode(xdris);
			}
			
			if (xdris.getPosition() < __end)
			{
				// Decodes into the RepairPolicy this Battery holds. A Battery built with the copy
				// constructor shares it with its source, so decoding here changes both.
				repairPolicy.xdrDecode(xdris);
			}
			
			if (xdris.getPosition() < __end)
			{
				batteryCanExpire = xdris.getBoolean();
			}
			
			if (xdris.getPosition() < __end)
			{
				// automaticAgeReset is the last field this decoder knows.
				automaticAgeReset = xdris.getBoolean();
			}
			
			// Skips any bytes past the last known field, so a longer record still leaves the
			// stream at the next item. When the record held exactly these fields, the skip count
			// is 0.
			xdris.skip(__end - xdris.getPosition());
			return ;
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo arg0, global::System.Runtime.Serialization.StreamingContext arg1)
		{
			this.GetObjectData(arg0, arg1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected Battery(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// A single-int XDR wrapper holding a battery status code; it is encoded inline inside Battery
	/// with no framing of its own.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute((string)null)]
	public class BatteryStatus : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// value starts at 0, which no BATTERY_STAT constant uses.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryStatus() 
		{
		}
		
		private int value;
		
		private const long serialVersionUID = 1L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			// Writes one bare XDR int.
			xdros.putInt(value);
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Reads one int with no check against the codes below.
			value = xdris.getInt();
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryStatus(global::devmgr.versioned.symbol.BatteryStatus bs) 
		{
			// Copies the int; a null bs throws NullReferenceException.
			value = bs.value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryStatus(int i) 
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
		
		// The codes 1 to 14 are each used once, but they are not declared in numeric order, so
		// check the numbers rather than the position in the list when adding a code.
		public const int BATTERY_STAT_OPTIMAL = 1;
		
		public const int BATTERY_STAT_CHARGING = 2;
		
		// FULL_CHARGING has its own code, distinct from CHARGING, so the two states can be told
		// apart from the value.
		public const int BATTERY_STAT_FULL_CHARGING = 12;
		
		public const int BATTERY_STAT_NEAR_EXPIRATION = 3;
		
		public const int BATTERY_STAT_FAILED = 4;
		
		public const int BATTERY_STAT_REMOVED = 5;
		
		public const int BATTERY_STAT_UNKNOWN = 6;
		
		public const int BATTERY_STAT_NOT_IN_CONFIG = 7;
		
		public const int BATTERY_STAT_CONFIG_MISMATCH = 8;
		
		public const int BATTERY_STAT_LEARNING = 9;
		
		public const int BATTERY_STAT_OVERTEMP = 10;
		
		public const int BATTERY_STAT_EXPIRED = 11;
		
		public const int BATTERY_STAT_MAINTENANCE_CHARGING = 13;
		
		// 14 is the highest code in use.
		public const int BATTERY_STAT_REPLACEMENT_REQUIRED = 14;
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo arg0, global::System.Runtime.Serialization.StreamingContext arg1)
		{
			this.GetObjectData(arg0, arg1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected BatteryStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// Encodes a tagged union inside its own length-framed record: a BatteryType tag, then at most
	/// one ControllerRef chosen by the tag's value.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute((string)null)]
	public class BatteryTypeData : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Builds the tag and both controller references, so decode can fill whichever arm the tag
		// selects; the arm that is not selected keeps its earlier contents.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryTypeData() 
		{
			batteryType = new global::devmgr.versioned.symbol.BatteryType();
			cruParentController = new global::devmgr.versioned.symbol.ControllerRef();
			parentController = new global::devmgr.versioned.symbol.ControllerRef();
		}
		
		// The tag whose getValue result decides which controller reference goes on the wire.
		private global::devmgr.versioned.symbol.BatteryType batteryType;
		
		private global::devmgr.versioned.symbol.ControllerRef cruParentController;
		
		private global::devmgr.versioned.symbol.ControllerRef parentController;
		
		private const long serialVersionUID = 1L;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			// Reserves the length word, which covers the tag and the chosen arm.
			int __lenPos = xdros.prepareLength();
			batteryType.xdrEncode(xdros);
			// Tag 4 writes cruParentController and tag 2 writes parentController. Tags 1 and 3
			// write nothing more, and any other tag also writes nothing after itself because no
			// case matches.
			switch (batteryType.getValue())
			{
				case 4:
				{
					cruParentController.xdrEncode(xdros);
					break;
				}
				
				case 2:
				{
					parentController.xdrEncode(xdros);
					break;
				}
				
				case 3:
				{
					break;
				}
				
				case 1:
				{
					break;
				}
				
			}
			
			// Completes the length word over the tag and arm written above.
			xdros.setLength(__lenPos);
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Unlike Battery, this decoder reads the tag and arm without checking __end; the
			// length word only drives the final skip.
			int __end = xdris.getInt() + xdris.getPosition();
			batteryType.xdrDecode(xdris);
			// Must branch on the tag exactly as xdrEncode does. A tag 2 record fills
			// parentController and leaves cruParentController untouched.
			switch (batteryType.getValue())
			{
				case 4:
				{
					cruParentController.xdrDecode(xdris);
					break;
				}
				
				case 2:
				{
					parentController.xdrDecode(xdris);
					break;
				}
				
				case 3:
				{
					break;
				}
				
				case 1:
				{
					break;
				}
				
			}
			
			// Skips any bytes the chosen arm did not use; for tags 1 and 3, that is everything
			// after the tag.
			xdris.skip(__end - xdris.getPosition());
			return ;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BatteryTypeData(global::devmgr.versioned.symbol.BatteryTypeData btd) 
		{
			batteryType = new global::devmgr.versioned.symbol.BatteryType();
			cruParentController = new global::devmgr.versioned.symbol.ControllerRef();
			parentController = new global::devmgr.versioned.symbol.ControllerRef();
			// These assignments overwrite the freshly built defaults with clones of the source's
			// nested objects rather than sharing them.
			batteryType = new global::devmgr.versioned.symbol.BatteryType(btd.batteryType);
			// Clones both controller references no matter which one the tag selects.
			cruParentController = new global::devmgr.versioned.symbol.ControllerRef(btd.cruParentController);
			parentController = new global::devmgr.versioned.symbol.ControllerRef(btd.parentController);
		}
		
		public virtual global::devmgr.versioned.symbol.BatteryType getBatteryType()
		{
			
			return batteryType;
		}
		
		public virtual void setBatteryType(global::devmgr.versioned.symbol.BatteryType bt)
		{
			
			// Replacing the tag does not clear or change either controller; the tag's value at
			// encode time picks which one is sent.
			batteryType = bt;
		}
		
		public virtual global::devmgr.versioned.symbol.ControllerRef getCruParentController()
		{
			
			// Returns the live reference; it is sent only when the tag value is 4.
			return cruParentController;
		}
		
		public virtual void setCruParentController(global::devmgr.versioned.symbol.ControllerRef cr)
		{
			
			cruParentController = cr;
		}
		
		public virtual global::devmgr.versioned.symbol.ControllerRef getParentController()
		{
			
			// Returns the live reference; it is sent only when the tag value is 2.
			return parentController;
		}
		
		public virtual void setParentController(global::devmgr.versioned.symbol.ControllerRef cr)
		{
			
			parentController = cr;
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo arg0, global::System.Runtime.Serialization.StreamingContext arg1)
		{
			this.GetObjectData(arg0, arg1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected BatteryTypeData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// readObject restores the tag and both controllers from info, and the public
			// constructors do not run.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}

#pragma warning restore 1591
