/*
 * Defines request descriptors that are written to and read from an XDR stream, each holding nested
 * reference or property objects and plain int values. Every class except StatStreamId frames its
 * body with a length: xdrEncode writes the fields between prepareLength and setLength, and
 * xdrDecode reads that length, decodes each field only while body bytes remain, then skips
 * whatever is left over. Default constructors allocate the nested objects so that decoding can
 * fill them in place. Copy constructors build new nested objects from the source's. Each class
 * also takes part in .NET ISerializable serialization by forwarding to a shared
 * writeObject/readObject helper.
 */
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Pairs a volume reference with one int attribute value; on the wire the int follows the
	/// encoded reference inside a single length-framed body.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class VolumeAttributeUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// volumeRef is allocated here because xdrDecode decodes into the existing object instead
		// of creating one, so decoding a new instance needs it to be non-null; mgmtClientAttribute
		// stays 0 until it is set or decoded.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeAttributeUpdateDescriptor()
		{
			volumeRef = new AbstractVolRef();
		}
		
		// The source must be non-null, because its fields are read directly and a null source
		// throws NullReferenceException.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeAttributeUpdateDescriptor(VolumeAttributeUpdateDescriptor vaud)
		{
			volumeRef = new AbstractVolRef();
			// The fresh reference from the line above is replaced at once by a copy of the source's
			// volume reference object.
			volumeRef = new AbstractVolRef(vaud.volumeRef);
			// An int is copied by value, so later changes to either descriptor's attribute do not
			// reach the other.
			mgmtClientAttribute = vaud.mgmtClientAttribute;
		}
		
		// Returns the held object itself, not a copy, so changes made through it alter what
		// xdrEncode writes next.
		public virtual AbstractVolRef getVolumeRef()
		{
			return volumeRef;
		}
		
		// Stores the given reference as it is; xdrEncode and xdrDecode both call into it, so it
		// must be non-null before either runs.
		public virtual void  setVolumeRef(AbstractVolRef avr)
		{
			volumeRef = avr;
		}
		
		public virtual int getMgmtClientAttribute()
		{
			return mgmtClientAttribute;
		}
		
		public virtual void  setMgmtClientAttribute(int i)
		{
			mgmtClientAttribute = i;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The position returned by prepareLength is handed to setLength only after every field
			// is written, which ties the body length to the leading int that xdrDecode reads.
			int lengthPosition = xdros.prepareLength();
			// Field order here must match the read order in xdrDecode: the reference first, then
			// the int.
			volumeRef.xdrEncode(xdros);
			xdros.putInt(mgmtClientAttribute);
			xdros.setLength(lengthPosition);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// C# evaluates operands left to right, so getInt consumes the length prefix before
			// getPosition is read, and endPosition is the first byte after the body. For example,
			// a prefix of 12 that leaves the position at 104 gives an endPosition of 116.
			int endPosition = xdris.getInt() + xdris.getPosition();
			// When the body ends before a field, that field keeps its current value; a body that
			// holds only the reference leaves mgmtClientAttribute as it was.
			if (xdris.getPosition() < endPosition)
			{
				// Decodes into the existing volumeRef, so an object obtained earlier through
				// getVolumeRef sees the new values.
				volumeRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				mgmtClientAttribute = xdris.getInt();
			}
			// Steps over body bytes that no field consumed, so a longer body does not shift the
			// next item on the stream. In the example above, if the fields end at 112, this skips
			// 4 bytes to reach 116.
			xdris.skip(endPosition - xdris.getPosition());
		}
		
		// Wraps the descriptor in a java.io.Serializable value so it can be passed where that type
		// is expected; the wrapper holds a reference to this same descriptor, not a copy.
		public static implicit operator java.io.Serializable(VolumeAttributeUpdateDescriptor descriptor)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = descriptor;
			return serializable;
		}
		
		// Records this object's state into the SerializationInfo through the shared writeObject
		// helper; because it is virtual, a subclass can override it.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.writeObject(this, context);
		}
		
		// The explicit ISerializable method forwards here, so .NET serialization reaches the
		// overridable protected method above.
		void  global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// This is the deserialization constructor that ISerializable types need. It restores state
		// through readObject, and the allocations in the public constructors do not run on this
		// path.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected VolumeAttributeUpdateDescriptor(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.readObject(this, context);
		}
		// Allocated by both public constructors and dereferenced by xdrEncode and xdrDecode.
		private AbstractVolRef volumeRef;
		private int mgmtClientAttribute;
		
		// Java serialization version identifier for this class, fixed at 1.
		private const long serialVersionUID = (long) 1L;
	}
	/// <summary>
	/// Uses the same framed layout as VolumeAttributeUpdateDescriptor: a tray reference followed by
	/// the int trayID.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class TrayUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TrayUpdateDescriptor()
		{
			// Allocated so xdrDecode has an object to decode into; trayID starts at 0.
			@ref = new TrayRef();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TrayUpdateDescriptor(TrayUpdateDescriptor tud)
		{
			@ref = new TrayRef();
			// As in the other copy constructors, the tray reference object is duplicated, not
			// shared with the source.
			@ref = new TrayRef(tud.@ref);
			// trayID is copied by value; the source must be non-null.
			trayID = tud.trayID;
		}
		
		// Returns the live TrayRef rather than a copy.
		public virtual TrayRef getRef()
		{
			return @ref;
		}
		
		// The value stored here must be non-null by the time xdrEncode or xdrDecode runs, because
		// both call into it.
		public virtual void  setRef(TrayRef tr)
		{
			@ref = tr;
		}
		
		public virtual int getTrayID()
		{
			return trayID;
		}
		
		public virtual void  setTrayID(int i)
		{
			trayID = i;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Brackets the body so that its length can be written ahead of it, matching the prefix
			// that xdrDecode reads.
			int lengthPosition = xdros.prepareLength();
			// The reference goes first and trayID second; xdrDecode reads them in the same order.
			@ref.xdrEncode(xdros);
			xdros.putInt(trayID);
			xdros.setLength(lengthPosition);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt runs before getPosition, so endPosition counts from the byte just after the
			// length prefix.
			int endPosition = xdris.getInt() + xdris.getPosition();
			// A body too short to hold the reference leaves @ref unchanged.
			if (xdris.getPosition() < endPosition)
			{
				@ref.xdrDecode(xdris);
			}
			// If the body ends right after the reference, trayID keeps its previous value.
			if (xdris.getPosition() < endPosition)
			{
				trayID = xdris.getInt();
			}
			// Discards any body bytes beyond the two known fields.
			xdris.skip(endPosition - xdris.getPosition());
		}
		
		// Wraps a reference to the same descriptor, not a copy.
		public static implicit operator java.io.Serializable(TrayUpdateDescriptor descriptor)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = descriptor;
			return serializable;
		}
		
		// Overridable hook that writes state through the shared helper.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.writeObject(this, context);
		}
		
		void  global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Deserialization constructor; state comes from readObject, not from the public
		// constructors.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected TrayUpdateDescriptor(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.readObject(this, context);
		}
		private TrayRef @ref;
		private int trayID;
		
		private const long serialVersionUID = (long) 1L;
	}
	/// <summary>
	/// Carries a tray reference and a variable-length array of tray attributes; the array is
	/// written as a count followed by each element, all inside one length-framed body.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class TrayAttributeUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TrayAttributeUpdateDescriptor()
		{
			// Only trayRef is allocated; trayAttributes stays null until it is set or decoded, and
			// xdrEncode treats null as an empty list.
			trayRef = new TrayRef();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TrayAttributeUpdateDescriptor(TrayAttributeUpdateDescriptor taud)
		{
			trayRef = new TrayRef();
			// The copy gets its own tray reference but shares the attribute array with the source;
			// replacing an element in one array is seen by the other descriptor.
			trayRef = new TrayRef(taud.trayRef);
			trayAttributes = taud.trayAttributes;
		}
		
		// Returns the live TrayRef, not a copy.
		public virtual TrayRef getTrayRef()
		{
			return trayRef;
		}
		
		public virtual void  setTrayRef(TrayRef tr)
		{
			trayRef = tr;
		}
		
		// Returns the stored array itself, so replacing an element changes what is encoded.
		public virtual TrayAttribute[] getTrayAttributes()
		{
			return trayAttributes;
		}
		
		// A null array is accepted and encodes as a count of 0.
		public virtual void  setTrayAttributes(TrayAttribute[] taarr)
		{
			trayAttributes = taarr;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The length slot covers the reference, the count and every element.
			int lengthPosition = xdros.prepareLength();
			trayRef.xdrEncode(xdros);
			// Null and empty arrays both produce a count of 0, and decoding a count of 0 gives an
			// empty array, so a descriptor encoded with null comes back with a zero-length array,
			// never null.
			int count = trayAttributes != null?trayAttributes.Length:0;
			xdros.putInt(count);
			// The number of elements written always equals the count written just before, which is
			// what lets xdrDecode size its loop.
			for (int i = 0; i < count; i++)
			{
				// Every element must be non-null, because its xdrEncode is called directly.
				trayAttributes[i].xdrEncode(xdros);
			}
			xdros.setLength(lengthPosition);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// endPosition marks the first byte after the body, measured from just past the prefix.
			int endPosition = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < endPosition)
			{
				trayRef.xdrDecode(xdris);
			}
			// When the body ends after the reference, the count is never read and trayAttributes
			// keeps its earlier value, which is null on a new instance.
			if (xdris.getPosition() < endPosition)
			{
				int count = xdris.getInt();
				// Rejects a negative count, or one larger than the bytes left in the body, before
				// any element is built, which bounds the loop by the body size. For example,
				// endPosition 40 with the position at 28 after the count leaves 12 bytes, so a
				// count of 13 throws and 12 passes this check.
				if (count < 0 || count > endPosition - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("invalid tray attribute count: " + count);
				}
				// Elements are collected first and the field is replaced only after the loop, so
				// if an element fails to decode, trayAttributes still holds the earlier array.
				global::System.Collections.Generic.List<TrayAttribute> decoded = new global::System.Collections.Generic.List<TrayAttribute>();
				for (int i = 0; i < count; i++)
				{
					// A new TrayAttribute is made for each element instead of reusing entries, so
					// an array held through the getter or shared by a copy is left unaltered.
					TrayAttribute attribute = new TrayAttribute();
					attribute.xdrDecode(xdris);
					decoded.Add(attribute);
				}
				// Replaces the field with a new array; the old array is not modified.
				trayAttributes = decoded.ToArray();
			}
			// Skips trailing bytes after the last element so the stream lines up with the next
			// item.
			xdris.skip(endPosition - xdris.getPosition());
		}
		
		// Wraps a reference to this descriptor, not a copy.
		public static implicit operator java.io.Serializable(TrayAttributeUpdateDescriptor descriptor)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = descriptor;
			return serializable;
		}
		
		// Overridable hook that writes state through the shared helper.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.writeObject(this, context);
		}
		
		void  global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Deserialization constructor; trayRef is not allocated by the public constructor on this
		// path.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected TrayAttributeUpdateDescriptor(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.readObject(this, context);
		}
		private TrayRef trayRef;
		private TrayAttribute[] trayAttributes;
		
		private const long serialVersionUID = (long) 1L;
	}
	/// <summary>
	/// Pairs a SCSI node reference with a set of changeable target properties, both nested
	/// encodable objects and no plain int fields.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class TargetPropertiesUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TargetPropertiesUpdateDescriptor()
		{
			// Both nested objects are allocated so that xdrDecode can fill them in place.
			target = new ScsiNodeRef();
			settings = new TargetChangeableProperties();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TargetPropertiesUpdateDescriptor(TargetPropertiesUpdateDescriptor tpud)
		{
			target = new ScsiNodeRef();
			settings = new TargetChangeableProperties();
			// Both nested objects are replaced by copies of the source's, so the two allocations
			// above are dropped immediately.
			target = new ScsiNodeRef(tpud.target);
			settings = new TargetChangeableProperties(tpud.settings);
		}
		
		// Returns the live ScsiNodeRef rather than a copy.
		public virtual ScsiNodeRef getTarget()
		{
			return target;
		}
		
		public virtual void  setTarget(ScsiNodeRef snr)
		{
			target = snr;
		}
		
		// Returns the live settings object; changes made through it affect the next encode.
		public virtual TargetChangeableProperties getSettings()
		{
			return settings;
		}
		
		// Must be non-null before encoding or decoding, because both call into it.
		public virtual void  setSettings(TargetChangeableProperties tcp)
		{
			settings = tcp;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Brackets both nested objects in one length-framed body.
			int lengthPosition = xdros.prepareLength();
			// target is written before settings, and xdrDecode reads them in that same order.
			target.xdrEncode(xdros);
			settings.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The prefix is read first, so endPosition lies just after the body.
			int endPosition = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < endPosition)
			{
				target.xdrDecode(xdris);
			}
			// If the body ends after the target, settings keeps whatever it held before decoding.
			if (xdris.getPosition() < endPosition)
			{
				settings.xdrDecode(xdris);
			}
			// Steps over any bytes left in the body after settings.
			xdris.skip(endPosition - xdris.getPosition());
		}
		
		// Wraps a reference to the same descriptor.
		public static implicit operator java.io.Serializable(TargetPropertiesUpdateDescriptor descriptor)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = descriptor;
			return serializable;
		}
		
		// Overridable hook that writes state through the shared helper.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.writeObject(this, context);
		}
		
		void  global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Deserialization constructor; state comes from readObject.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected TargetPropertiesUpdateDescriptor(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.readObject(this, context);
		}
		private ScsiNodeRef target;
		private TargetChangeableProperties settings;
		
		private const long serialVersionUID = (long) 1L;
	}
	/// <summary>
	/// Wraps a single settings object in a length-framed body, so a reader can skip any bytes that
	/// follow it within the frame.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class StorageArrayPropertiesUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StorageArrayPropertiesUpdateDescriptor()
		{
			// Allocated so that xdrDecode has an object to fill.
			settings = new StorageArrayChangeableProperties();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StorageArrayPropertiesUpdateDescriptor(StorageArrayPropertiesUpdateDescriptor sapud)
		{
			settings = new StorageArrayChangeableProperties();
			// The new descriptor gets its own settings object built from the source's; the source
			// must be non-null.
			settings = new StorageArrayChangeableProperties(sapud.settings);
		}
		
		// Returns the live settings object, not a copy.
		public virtual StorageArrayChangeableProperties getSettings()
		{
			return settings;
		}
		
		// Must be non-null before xdrEncode or xdrDecode runs.
		public virtual void  setSettings(StorageArrayChangeableProperties sacp)
		{
			settings = sacp;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Even a body with one field is framed, so the prefix can cover extra bytes.
			int lengthPosition = xdros.prepareLength();
			settings.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// endPosition is measured from just after the length prefix.
			int endPosition = xdris.getInt() + xdris.getPosition();
			// An empty body (length 0) leaves settings unchanged.
			if (xdris.getPosition() < endPosition)
			{
				settings.xdrDecode(xdris);
			}
			// Discards body bytes that settings did not consume.
			xdris.skip(endPosition - xdris.getPosition());
		}
		
		// Wraps a reference to the same descriptor.
		public static implicit operator java.io.Serializable(StorageArrayPropertiesUpdateDescriptor descriptor)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = descriptor;
			return serializable;
		}
		
		// Overridable hook that writes state through the shared helper.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.writeObject(this, context);
		}
		
		void  global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Deserialization constructor; state comes from readObject.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected StorageArrayPropertiesUpdateDescriptor(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.readObject(this, context);
		}
		private StorageArrayChangeableProperties settings;
		
		private const long serialVersionUID = (long) 1L;
	}
	/// <summary>
	/// Holds a volume candidate and a user-assigned label, encoded in that order inside one framed
	/// body.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class VolumeGroupCreationDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroupCreationDescriptor()
		{
			// Both nested objects are allocated so that decoding can fill them in place.
			candidate = new VolumeCandidate();
			label = new UserAssignedLabel();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroupCreationDescriptor(VolumeGroupCreationDescriptor vgcd)
		{
			candidate = new VolumeCandidate();
			label = new UserAssignedLabel();
			// The candidate and label are copied from the source descriptor rather than shared.
			candidate = new VolumeCandidate(vgcd.candidate);
			label = new UserAssignedLabel(vgcd.label);
		}
		
		// Returns the live candidate, not a copy.
		public virtual VolumeCandidate getCandidate()
		{
			return candidate;
		}
		
		public virtual void  setCandidate(VolumeCandidate vc)
		{
			candidate = vc;
		}
		
		// Returns the live label, not a copy.
		public virtual UserAssignedLabel getLabel()
		{
			return label;
		}
		
		public virtual void  setLabel(UserAssignedLabel ual)
		{
			label = ual;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Brackets the candidate and label in one length-framed body.
			int lengthPosition = xdros.prepareLength();
			// The candidate is written before the label; xdrDecode reads them in the same order.
			candidate.xdrEncode(xdros);
			label.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The prefix is consumed first, so endPosition lies just after the body.
			int endPosition = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < endPosition)
			{
				candidate.xdrDecode(xdris);
			}
			// A body that ends after the candidate leaves the label as it was.
			if (xdris.getPosition() < endPosition)
			{
				label.xdrDecode(xdris);
			}
			// Skips body bytes that neither field consumed.
			xdris.skip(endPosition - xdris.getPosition());
		}
		
		// Wraps a reference to the same descriptor.
		public static implicit operator java.io.Serializable(VolumeGroupCreationDescriptor descriptor)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = descriptor;
			return serializable;
		}
		
		// Overridable hook that writes state through the shared helper.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.writeObject(this, context);
		}
		
		void  global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Deserialization constructor; state comes from readObject.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected VolumeGroupCreationDescriptor(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.readObject(this, context);
		}
		private VolumeCandidate candidate;
		private UserAssignedLabel label;
		
		private const long serialVersionUID = (long) 1L;
	}
	/// <summary>
	/// Holds a volume group reference and a new label, encoded in that order inside one framed
	/// body.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class VolumeGroupLabelUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroupLabelUpdateDescriptor()
		{
			// Allocated so that xdrDecode has objects to fill.
			volumeGroupRef = new VolumeGroupRef();
			label = new UserAssignedLabel();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroupLabelUpdateDescriptor(VolumeGroupLabelUpdateDescriptor vglud)
		{
			volumeGroupRef = new VolumeGroupRef();
			label = new UserAssignedLabel();
			// The group reference and label are copied from the source descriptor rather than
			// shared.
			volumeGroupRef = new VolumeGroupRef(vglud.volumeGroupRef);
			label = new UserAssignedLabel(vglud.label);
		}
		
		// Returns the live reference, not a copy.
		public virtual VolumeGroupRef getVolumeGroupRef()
		{
			return volumeGroupRef;
		}
		
		public virtual void  setVolumeGroupRef(VolumeGroupRef vgr)
		{
			volumeGroupRef = vgr;
		}
		
		// Returns the live label, not a copy.
		public virtual UserAssignedLabel getLabel()
		{
			return label;
		}
		
		public virtual void  setLabel(UserAssignedLabel ual)
		{
			label = ual;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Brackets the reference and label in one length-framed body.
			int lengthPosition = xdros.prepareLength();
			// The group reference is written before the label, matching the read order.
			volumeGroupRef.xdrEncode(xdros);
			label.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// endPosition marks the byte just after the body.
			int endPosition = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < endPosition)
			{
				volumeGroupRef.xdrDecode(xdris);
			}
			// If the body ends after the reference, the label keeps its prior value.
			if (xdris.getPosition() < endPosition)
			{
				label.xdrDecode(xdris);
			}
			// Steps over unread body bytes.
			xdris.skip(endPosition - xdris.getPosition());
		}
		
		// Wraps a reference to the same descriptor.
		public static implicit operator java.io.Serializable(VolumeGroupLabelUpdateDescriptor descriptor)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = descriptor;
			return serializable;
		}
		
		// Overridable hook that writes state through the shared helper.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.writeObject(this, context);
		}
		
		void  global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Deserialization constructor; state comes from readObject.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected VolumeGroupLabelUpdateDescriptor(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.readObject(this, context);
		}
		private VolumeGroupRef volumeGroupRef;
		private UserAssignedLabel label;
		
		private const long serialVersionUID = (long) 1L;
	}
	/// <summary>
	/// A single int identifier encoded as a bare int, without the length frame used by the
	/// descriptors above.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class StatStreamId : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// value starts at 0.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StatStreamId()
		{
		}
		
		// The source must be non-null; the int is copied by value.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StatStreamId(StatStreamId ssi)
		{
			value = ssi.value;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void  setValue(int i)
		{
			value = i;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// There is no prepareLength/setLength pair here, so the encoded form is just the int,
			// and a reader has no length with which to skip trailing data.
			xdros.putInt(value);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads exactly one int with no prefix, mirroring xdrEncode; reading a framed body
			// with this method would misalign the stream.
			value = xdris.getInt();
		}
		
		// Wraps a reference to the same object.
		public static implicit operator java.io.Serializable(StatStreamId streamId)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = streamId;
			return serializable;
		}
		
		// Overridable hook that writes state through the shared helper.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.writeObject(this, context);
		}
		
		void  global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Deserialization constructor; state comes from readObject.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected StatStreamId(global::System.Runtime.Serialization.SerializationInfo context, global::System.Runtime.Serialization.StreamingContext scontext)
		{
			global::ikvm.@internal.Serialization.readObject(this, context);
		}
		private int value;
		
		// Java serialization version identifier, fixed at 1.
		private const long serialVersionUID = (long) 1L;
	}
}
