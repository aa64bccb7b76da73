/*
 * Defines data records that write themselves to an XDR output stream and read themselves back from
 * an XDR input stream, plus one static helper that hashes a password together with an XDR-encoded
 * record to make a 20-byte authenticator. Most records wrap their fields in a byte count.
 * xdrEncode writes the fields between prepareLength and setLength, and xdrDecode reads that count,
 * decodes fields only while the position is before the computed end, then skips what is left.
 * SYMbolAuthentication and WrappedPassPhrase have no such count, so field order and sizes must
 * match exactly on both sides. Nested records are held by reference, and getters and setters pass
 * those references in and out without copying.
 */
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Carries a volume reference and a flag for a delete request, encoded as a length-framed block
	/// holding the reference's own encoding followed by one XDR boolean.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class VolumeDeletionDescriptor : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface
	{
		// Both public constructors allocate this, so xdrEncode and xdrDecode can call into it
		// directly; after setVolumeRef(null), the next encode or decode would throw a
		// NullReferenceException when it calls through the null field.
		private global::devmgr.versioned.symbol.AbstractVolRef volumeRef;
		private bool deleteGroupOnLastVolDeletion;
		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeDeletionDescriptor() 
		{
            // Starts with an empty reference rather than null, so decoding into a freshly built
            // descriptor has an object to fill.
            this.volumeRef = new global::devmgr.versioned.symbol.AbstractVolRef();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeDeletionDescriptor(global::devmgr.versioned.symbol.VolumeDeletionDescriptor vdd) 
		{
            // The copy constructor clones the source's referenced objects rather than sharing
            // them.
            this.volumeRef = new global::devmgr.versioned.symbol.AbstractVolRef();
            this.volumeRef = new global::devmgr.versioned.symbol.AbstractVolRef(vdd.volumeRef);
            this.deleteGroupOnLastVolDeletion = vdd.deleteGroupOnLastVolDeletion;
		}
		
		public virtual global::devmgr.versioned.symbol.AbstractVolRef getVolumeRef()
		{
			// Returns the held instance itself, so changes the caller makes to it show up in this
			// descriptor's next encoding.
			return this.volumeRef;
		}
		
		public virtual void setVolumeRef(global::devmgr.versioned.symbol.AbstractVolRef avr)
		{
			// Stores the caller's instance as is, so later changes made through the caller's
			// reference also affect this descriptor.
			this.volumeRef = avr;
		}
		
		public virtual bool getDeleteGroupOnLastVolDeletion()
		{
			return this.deleteGroupOnLastVolDeletion;
		}
		
		public virtual void setDeleteGroupOnLastVolDeletion(bool b)
		{
			// The round trip through an int leaves the stored flag equal to b: true becomes 1 and
			// compares back to true, false becomes 0 and compares back to false.
			int i = b ? 1 : 0;
			this.deleteGroupOnLastVolDeletion = i != 0;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
            int j;
            // The marker returned here is handed to setLength after the fields are written;
            // xdrDecode reads the resulting count as the number of bytes in this record that
            // follow the count itself.
            j = xdros.prepareLength();
            // Field order must match xdrDecode: reference first, boolean second.
            this.volumeRef.xdrEncode(xdros);
            xdros.putBoolean((bool)this.deleteGroupOnLastVolDeletion);
            // Called last so the recorded length covers every field written above it.
            xdros.setLength(j);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
            int j;
            // j is an absolute end offset, not a length: a count of 12 read when the position then
            // stands at 40 gives j = 52.
            j = xdris.getInt() + xdris.getPosition();
            // Each field is read only while bytes remain before j, so a shorter frame leaves the
            // later fields at their current values instead of reading into the next record.
            if (xdris.getPosition() < j) {
                this.volumeRef.xdrDecode(xdris);
            }

            if (xdris.getPosition() < j) {
                this.deleteGroupOnLastVolDeletion = (bool)xdris.getBoolean();
            }

            // Moves past trailing bytes this class does not decode: with j = 52 and the position
            // at 48 after both fields, four bytes are skipped, and if the fields end exactly at j
            // the skip is zero.
            xdris.skip(j - xdris.getPosition());
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            // Hands .NET serialization of this object to the IKVM runtime serializer instead of
            // writing entries into info by hand.
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		// Explicit interface implementation that forwards to the protected virtual overload, so a
		// subclass changes serialization by overriding that one method.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected VolumeDeletionDescriptor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            // Serialization constructor used when .NET deserializes this type; it skips the
            // allocations done by the public constructors and restores state through the IKVM
            // reader.
            global::ikvm.@internal.Serialization.readObject((object)this, info);
		}

	}

	/// <summary>
	/// Pairs a volume reference with a set of changeable properties, both nested XDR records
	/// written inside one length frame with the reference first.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile((string)null)]
	public class VolumePropertiesUpdateDescriptor : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface
	{
		// This class uses VolumeRef, while VolumeDeletionDescriptor holds an AbstractVolRef; the
		// two are separate types as far as this code shows.
		private global::devmgr.versioned.symbol.VolumeRef volumeRef;
		private global::devmgr.versioned.symbol.VolumeChangeableProperties settings;
		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumePropertiesUpdateDescriptor() 
		{
            this.volumeRef = new global::devmgr.versioned.symbol.VolumeRef();
            // Both nested objects are created up front because xdrDecode calls into them without
            // null checks.
            this.settings = new global::devmgr.versioned.symbol.VolumeChangeableProperties();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumePropertiesUpdateDescriptor(global::devmgr.versioned.symbol.VolumePropertiesUpdateDescriptor vpud) 
		{
            this.volumeRef = new global::devmgr.versioned.symbol.VolumeRef();
            this.settings = new global::devmgr.versioned.symbol.VolumeChangeableProperties();
            // Builds new nested objects from the source's instead of sharing the source's
            // instances, so replacing either field on the copy leaves the source alone.
            this.volumeRef = new global::devmgr.versioned.symbol.VolumeRef(vpud.volumeRef);
            this.settings = new global::devmgr.versioned.symbol.VolumeChangeableProperties(vpud.@settings);
		}
		
		public virtual global::devmgr.versioned.symbol.VolumeRef getVolumeRef()
		{
			// Returns the live nested object; edits through it change what this descriptor encodes
			// next.
			return this.volumeRef;
		}
		
		public virtual void setVolumeRef(global::devmgr.versioned.symbol.VolumeRef vr)
		{
			this.volumeRef = vr;
		}
		
		public virtual global::devmgr.versioned.symbol.VolumeChangeableProperties getSettings()
		{
			return this.@settings;
		}
		
		public virtual void setSettings(global::devmgr.versioned.symbol.VolumeChangeableProperties vcp)
		{
			this.@settings = vcp;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
            int j;
            j = xdros.prepareLength();
            this.volumeRef.xdrEncode(xdros);
            // settings follows volumeRef; xdrDecode reads them in that order, so a frame that ends
            // after the reference leaves settings unchanged.
            this.@settings.xdrEncode(xdros);
            xdros.setLength(j);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
            int j;
            // Same end-offset rule as the other framed records: the count plus the position just
            // after reading it.
            j = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < j) {
                this.volumeRef.xdrDecode(xdris);
            }

            if (xdris.getPosition() < j) {
                this.@settings.xdrDecode(xdris);
            }

            // Skips what is left in the frame, including any fields placed after settings by a
            // longer encoding.
            xdris.skip(j - xdris.getPosition());
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected VolumePropertiesUpdateDescriptor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject((object)this, info);
		}

	}

	/// <summary>
	/// Holds one opaque byte array that is always written as exactly 40 bytes with no length
	/// prefix, giving this record a fixed size on the wire.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile((string)null)]
	public class WrappedPassPhrase : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface
	{
		// Null after the default constructor; xdrDecode replaces it with the array the stream
		// returns.
		private byte[] value;
		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public WrappedPassPhrase() 
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public WrappedPassPhrase(global::devmgr.versioned.symbol.WrappedPassPhrase wpp) 
		{
            // Shares the source's array instead of copying it, so a change to the bytes through
            // one instance is seen through the other.
            this.value = wpp.value;
		}

		public virtual byte[] getValue()
		{
			return this.value;
		}

		public virtual void setValue(byte[] barr)
		{
			// The array length is not checked here; xdrEncode asks the stream to write exactly 40
			// bytes from it.
			this.value = barr;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
            // Without a length frame, the reader must consume exactly these 40 bytes at the same
            // point in the stream.
            xdros.putFixedOpaque((byte[])this.value, (int)40);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
            // The count must equal the one in xdrEncode, or every read after this record is out of
            // step.
            this.value = (byte[])xdris.getFixedOpaque((int)40);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected WrappedPassPhrase(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject((object)this, info);
		}

	}

	/// <summary>
	/// Wraps a variable-length array of WrappedLockKey records, encoded inside a length frame as an
	/// element count followed by each element's own encoding.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile((string)null)]
	public class WrappedLockKeyList : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface
	{
		// May be null: xdrEncode writes a null array as a zero count, the same bytes as a
		// zero-length array.
		private global::devmgr.versioned.symbol.WrappedLockKey[] wrappedLockKey;
		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public WrappedLockKeyList() 
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public WrappedLockKeyList(global::devmgr.versioned.symbol.WrappedLockKeyList wlkl) 
		{
            // Shares the source's array, so both lists see the same element objects and element
            // replacements.
            this.wrappedLockKey = wlkl.wrappedLockKey;
		}

		public virtual global::devmgr.versioned.symbol.WrappedLockKey[] getWrappedLockKey()
		{
			return this.wrappedLockKey;
		}

		public virtual void setWrappedLockKey(global::devmgr.versioned.symbol.WrappedLockKey[] wlkarr)
		{
			this.wrappedLockKey = wlkarr;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
            int j;
            int k;
            int m;
            j = xdros.prepareLength();
            // A null array is written as count 0, so decoding that back gives a zero-length array,
            // not null.
            k = this.wrappedLockKey != null ? this.wrappedLockKey.Length : 0;
            xdros.putInt((int)k);
            for (m = 0; m < k; m++) {
                // Elements go out in index order, and each one must be non-null because xdrEncode
                // is called on it.
                this.wrappedLockKey[m].xdrEncode(xdros);
            }

            xdros.setLength(j);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
            int j;
            int k;
            int m;
            // End offset of the frame, measured from the position just after the count word.
            j = xdris.getInt() + xdris.getPosition();
            // If the frame is empty the array keeps its previous value, which is null on a fresh
            // instance, instead of becoming empty.
            if (xdris.getPosition() < j) {
                k = xdris.getInt();
                // Rejects negative counts and counts larger than the bytes left in the frame
                // before allocating: with j = 120 and the position at 104 after reading k, any k
                // above 16 throws RPCError.
                if (k < 0 || k > j - xdris.getPosition()) {
                    throw new global::devmgr.versioned.jrpc.RPCError("invalid array length");
                }
                this.wrappedLockKey = new global::devmgr.versioned.symbol.WrappedLockKey[k];
                for (m = 0; m < k; m++) {
                    // Each slot gets a fresh WrappedLockKey before decoding into it, so the new
                    // array holds no objects from a previous decode.
                    this.wrappedLockKey[m] = new global::devmgr.versioned.symbol.WrappedLockKey();
                    this.wrappedLockKey[m].xdrDecode(xdris);
                }
            }

            // Skips bytes left after the last element so the next record starts at the frame's
            // end.
            xdris.skip(j - xdris.getPosition());
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected WrappedLockKeyList(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject((object)this, info);
		}

	}

	/// <summary>
	/// Groups a client IP held as an int, an array identifier, a 64-bit configuration generation
	/// and a 20-byte digest, written in that order with no length frame, so both sides must agree
	/// exactly on the layout.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile((string)null)]
	public class SYMbolAuthentication : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface
	{
		private global::devmgr.versioned.symbol.SAIdentifier arrayId;
		// Kept and sent as a plain 32-bit int; nothing here splits it into octets or checks its
		// value.
		private int clientIp;
		private long configGeneration;
		// Null until set or decoded; xdrEncode writes it as a fixed 20-byte opaque value.
		private byte[] digest;
		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SYMbolAuthentication() 
		{
            // Allocated here because xdrEncode and xdrDecode call into arrayId directly.
            this.arrayId = new global::devmgr.versioned.symbol.SAIdentifier();
		}

		public virtual void setClientIp(int i)
		{
			this.clientIp = i;
		}

		public virtual void setArrayId(global::devmgr.versioned.symbol.SAIdentifier sai)
		{
			this.arrayId = sai;
		}

		public virtual void setConfigGeneration(long l)
		{
			this.configGeneration = l;
		}

		public virtual void setDigest(byte[] barr)
		{
			this.digest = barr;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
            // Write order is clientIp, arrayId, configGeneration, digest; xdrDecode reads in
            // exactly this order, and with no count neither side can skip fields it does not know.
            xdros.putInt((int)this.clientIp);
            this.arrayId.xdrEncode(xdros);
            xdros.putLong((long)this.configGeneration);
            xdros.putFixedOpaque((byte[])this.digest, (int)20);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SYMbolAuthentication(global::devmgr.versioned.symbol.SYMbolAuthentication syma) 
		{
            this.arrayId = new global::devmgr.versioned.symbol.SAIdentifier();
            this.clientIp = syma.clientIp;
            // arrayId is rebuilt as a new SAIdentifier, while digest below is the same array
            // object as the source's.
            this.arrayId = new global::devmgr.versioned.symbol.SAIdentifier(syma.arrayId);
            this.configGeneration = syma.configGeneration;
            this.digest = syma.digest;
		}

		public virtual int getClientIp()
		{
			return this.clientIp;
		}

		public virtual global::devmgr.versioned.symbol.SAIdentifier getArrayId()
		{
			return this.arrayId;
		}

		public virtual long getConfigGeneration()
		{
			return this.configGeneration;
		}

		public virtual byte[] getDigest()
		{
			return this.digest;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
            // Reads in the order xdrEncode writes; with no frame, a size mismatch in any field
            // shifts every later read.
            this.clientIp = (int)xdris.getInt();
            this.arrayId.xdrDecode(xdris);
            this.configGeneration = (long)xdris.getLong();
            this.digest = (byte[])xdris.getFixedOpaque((int)20);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SYMbolAuthentication(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject((object)this, info);
		}

	}

	/// <summary>
	/// Static helper that builds an authenticator as the SHA digest of the converted password bytes
	/// followed by the XDR encoding of a RemoteMirrorAuthentication record made from the other
	/// arguments, copied into a DIGEST_LENGTH-byte array.
	/// </summary>
	[global::IKVM.Attributes.SourceFile((string)null)]
	public class SYMbolRVMAuthGen : global::java.lang.Object
	{
		/// <summary>
		/// Size of the returned array; a SHA-1 digest is also 20 bytes, so the copy at the end
		/// takes the whole hash.
		/// </summary>
		private const int DIGEST_LENGTH = 20;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SYMbolRVMAuthGen() 
		{
		}

		/// <summary>
		/// Argument mapping: sai goes to setArrayId, l to setCfgGen, barr to setVolWwn, and str is
		/// turned into bytes by UnicodeTranslator and hashed first.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public static byte[] encodeRemoteAuthenticator(global::devmgr.versioned.symbol.SAIdentifier sai, string str, long l, byte[] barr)
		{
            global::devmgr.versioned.symbol.RemoteMirrorAuthentication rma = new global::devmgr.versioned.symbol.RemoteMirrorAuthentication();
            byte[] authenticator = new byte[DIGEST_LENGTH];
            global::devmgr.versioned.jrpc.XDROutputStream xdrOut = new global::devmgr.versioned.jrpc.XDROutputStream();
            byte[] passwordBytes = global::devmgr.versioned.symbol.UnicodeTranslator.getBytes(str);
            int offset = 0;
            int bufferIndex = 0;
            rma.setArrayId(sai);
            rma.setCfgGen(l);
            rma.setVolWwn(barr);

            global::java.security.MessageDigest md;
            try {
                // In the standard Java security providers "SHA" names SHA-1; if the digest cannot
                // be obtained, the failure is reported as an RPCError with the message
                // AUTH_ALGORITHM.
                md = global::java.security.MessageDigest.getInstance("SHA");
            }
            catch (global::java.lang.Exception) {
                throw new global::devmgr.versioned.jrpc.RPCError("AUTH_ALGORITHM");
            }

            // The password bytes enter the digest before the encoded record, so swapping these two
            // steps would change every authenticator produced.
            md.update(passwordBytes);
            try {
                // An encoding failure is rethrown with the same AUTH_ALGORITHM message, so callers
                // cannot tell it apart from a missing algorithm.
                rma.xdrEncode(xdrOut);
            }
            catch (global::devmgr.versioned.jrpc.RPCError) {
                throw new global::devmgr.versioned.jrpc.RPCError("AUTH_ALGORITHM");
            }

            // The encoded record is read back as a message made of one or more buffers, whose
            // total size is messageSize.
            global::devmgr.versioned.jrpc.XDRMessageIOV message = xdrOut.getMessage();
            int messageSize = message.getMessageSize();
            // Each pass hashes only the bytes still owed: a 70-byte message held in 64-byte
            // buffers hashes 64 bytes from buffer 0, then min(64, 6) = 6 from buffer 1, and the
            // loop stops with offset = 70.
            while (offset < messageSize) {
                byte[] messageBuffer = message.getBuffer(bufferIndex);
                int len = global::java.lang.Math.min(messageBuffer.Length, messageSize - offset);
                md.update(messageBuffer, 0, len);
                bufferIndex++;
                offset += len;
            }

            byte[] hashit = md.digest();
            // Copies at most 20 bytes; if a hash were shorter, the remaining bytes of the new
            // array would stay zero.
            global::System.Array.Copy(hashit, 0, authenticator, 0, global::java.lang.Math.min(hashit.Length, authenticator.Length));
            return authenticator;
		}
	}

	/// <summary>
	/// Describes one attached device as a channel number, a ChannelType and a
	/// SasAttachedDeviceTypeData union, written in that order inside a length frame.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile((string)null)]
	public class SasAttachedDevice : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface
	{
		private global::devmgr.versioned.symbol.ChannelType channelType;
		private global::devmgr.versioned.symbol.SasAttachedDeviceTypeData sasAttachedDeviceData;
		private int channel;
		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasAttachedDevice() 
		{
            // Nested records are allocated up front because encode and decode call into them
            // without null checks.
            this.channelType = new global::devmgr.versioned.symbol.ChannelType();
            this.sasAttachedDeviceData = new global::devmgr.versioned.symbol.SasAttachedDeviceTypeData();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasAttachedDevice(global::devmgr.versioned.symbol.SasAttachedDevice sad) 
		{
            this.channelType = new global::devmgr.versioned.symbol.ChannelType();
            this.sasAttachedDeviceData = new global::devmgr.versioned.symbol.SasAttachedDeviceTypeData();
            this.channel = sad.channel;
            // Nested records are rebuilt from the source's instead of shared; channel is a plain
            // int copied by value.
            this.channelType = new global::devmgr.versioned.symbol.ChannelType(sad.channelType);
            this.sasAttachedDeviceData = new global::devmgr.versioned.symbol.SasAttachedDeviceTypeData(sad.sasAttachedDeviceData);
		}

		public virtual int getChannel()
		{
			return this.channel;
		}

		public virtual void setChannel(int i)
		{
			this.channel = i;
		}

		public virtual global::devmgr.versioned.symbol.ChannelType getChannelType()
		{
			return this.channelType;
		}

		public virtual void setChannelType(global::devmgr.versioned.symbol.ChannelType ct)
		{
			this.channelType = ct;
		}

		public virtual global::devmgr.versioned.symbol.SasAttachedDeviceTypeData getSasAttachedDeviceData()
		{
			return this.sasAttachedDeviceData;
		}

		public virtual void setSasAttachedDeviceData(global::devmgr.versioned.symbol.SasAttachedDeviceTypeData sadtd)
		{
			this.sasAttachedDeviceData = sadtd;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
            int j;
            j = xdros.prepareLength();
            // Field order channel, channelType, device data must stay in step with the guarded
            // reads in xdrDecode.
            xdros.putInt((int)this.channel);
            this.channelType.xdrEncode(xdros);
            this.sasAttachedDeviceData.xdrEncode(xdros);
            xdros.setLength(j);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
            int j;
            j = xdris.getInt() + xdris.getPosition();
            // Each of the three fields is decoded only while bytes remain in the frame, so a short
            // frame leaves the later fields as they were.
            if (xdris.getPosition() < j) {
                this.channel = (int)xdris.getInt();
            }

            if (xdris.getPosition() < j) {
                this.channelType.xdrDecode(xdris);
            }

            if (xdris.getPosition() < j) {
                this.sasAttachedDeviceData.xdrDecode(xdris);
            }

            // Skips any bytes in the frame beyond the three known fields.
            xdris.skip(j - xdris.getPosition());
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SasAttachedDevice(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject((object)this, info);
		}

	}

	/// <summary>
	/// Discriminated union: the type value chooses which one of six nested records is on the wire,
	/// and only that record follows the type inside the length frame.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class SasAttachedDeviceTypeData : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface
	{
		// The type is written and read first; its getValue result picks the active arm in both
		// xdrEncode and xdrDecode.
		private global::devmgr.versioned.symbol.SasAttachedDeviceType type;
		private global::devmgr.versioned.symbol.ControllerRef alternateController;
		private global::devmgr.versioned.symbol.DriveRef drive;
		private global::devmgr.versioned.symbol.ComponentRef expander;
		private global::devmgr.versioned.symbol.SasAddress remoteHostPortAddress;
		private global::devmgr.versioned.symbol.ControllerRef localController;
		private global::devmgr.versioned.symbol.Location physicalLocation;
		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasAttachedDeviceTypeData() 
		{
            // All six arms are allocated even though only one is used at a time, so whichever arm
            // a decoded type selects already exists to decode into.
            this.type = new global::devmgr.versioned.symbol.SasAttachedDeviceType();
            this.alternateController = new global::devmgr.versioned.symbol.ControllerRef();
            this.drive = new global::devmgr.versioned.symbol.DriveRef();
            this.expander = new global::devmgr.versioned.symbol.ComponentRef();
            this.remoteHostPortAddress = new global::devmgr.versioned.symbol.SasAddress();
            this.localController = new global::devmgr.versioned.symbol.ControllerRef();
            this.physicalLocation = new global::devmgr.versioned.symbol.Location();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
            int j;
            j = xdros.prepareLength();
            this.type.xdrEncode(xdros);
            // Type value to arm: 1 physicalLocation, 2 drive, 3 expander, 4 localController, 5
            // alternateController, 6 remoteHostPortAddress; any other value writes only the type,
            // and the frame holds nothing more.
            switch (this.type.getValue()) {
            case 5:
                this.alternateController.xdrEncode(xdros);
                break;
            case 2:
                this.drive.xdrEncode(xdros);
                break;
            case 3:
                this.expander.xdrEncode(xdros);
                break;
            case 6:
                this.remoteHostPortAddress.xdrEncode(xdros);
                break;
            case 4:
                this.localController.xdrEncode(xdros);
                break;
            case 1:
                this.physicalLocation.xdrEncode(xdros);
                break;
            }

            xdros.setLength(j);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
            int j;
            j = xdris.getInt() + xdris.getPosition();
            // The type is read with no position check against j, unlike the guarded reads in the
            // other framed records.
            this.type.xdrDecode(xdris);
            // Arms that are not selected keep the values they held before, so after decoding only
            // the arm matching getValue reflects the stream.
            switch (this.type.getValue()) {
            case 5:
                this.alternateController.xdrDecode(xdris);
                break;
            case 2:
                this.drive.xdrDecode(xdris);
                break;
            case 3:
                this.expander.xdrDecode(xdris);
                break;
            case 6:
                this.remoteHostPortAddress.xdrDecode(xdris);
                break;
            case 4:
                this.localController.xdrDecode(xdris);
                break;
            case 1:
                this.physicalLocation.xdrDecode(xdris);
                break;
            }

            // Skips any bytes in the frame after the selected arm, which is the whole rest of the
            // frame when the type value matches no case.
            xdris.skip(j - xdris.getPosition());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasAttachedDeviceTypeData(global::devmgr.versioned.symbol.SasAttachedDeviceTypeData sadtd) 
		{
            this.type = new global::devmgr.versioned.symbol.SasAttachedDeviceType();
            this.alternateController = new global::devmgr.versioned.symbol.ControllerRef();
            this.drive = new global::devmgr.versioned.symbol.DriveRef();
            this.expander = new global::devmgr.versioned.symbol.ComponentRef();
            this.remoteHostPortAddress = new global::devmgr.versioned.symbol.SasAddress();
            this.localController = new global::devmgr.versioned.symbol.ControllerRef();
            this.physicalLocation = new global::devmgr.versioned.symbol.Location();
            // Copies every arm into a new object, not only the one the type selects.
            this.type = new global::devmgr.versioned.symbol.SasAttachedDeviceType(sadtd.type);
            this.alternateController = new global::devmgr.versioned.symbol.ControllerRef(sadtd.alternateController);
            this.drive = new global::devmgr.versioned.symbol.DriveRef(sadtd.drive);
            this.expander = new global::devmgr.versioned.symbol.ComponentRef(sadtd.expander);
            this.remoteHostPortAddress = new global::devmgr.versioned.symbol.SasAddress(sadtd.remoteHostPortAddress);
            this.localController = new global::devmgr.versioned.symbol.ControllerRef(sadtd.localController);
            this.physicalLocation = new global::devmgr.versioned.symbol.Location(sadtd.physicalLocation);
		}

		public virtual global::devmgr.versioned.symbol.SasAttachedDeviceType getType()
		{
			return this.type;
		}

		public virtual void setType(global::devmgr.versioned.symbol.SasAttachedDeviceType sadt)
		{
			// Changing the type leaves the arms untouched; the arm that matches the new value must
			// be set separately before encoding.
			this.type = sadt;
		}

		public virtual global::devmgr.versioned.symbol.ControllerRef getAlternateController()
		{
			return this.alternateController;
		}

		public virtual void setAlternateController(global::devmgr.versioned.symbol.ControllerRef cr)
		{
			this.alternateController = cr;
		}

		public virtual global::devmgr.versioned.symbol.DriveRef getDrive()
		{
			return this.drive;
		}

		public virtual void setDrive(global::devmgr.versioned.symbol.DriveRef dr)
		{
			this.drive = dr;
		}

		public virtual global::devmgr.versioned.symbol.ComponentRef getExpander()
		{
			return this.expander;
		}

		public virtual void setExpander(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			this.expander = cr;
		}

		public virtual global::devmgr.versioned.symbol.SasAddress getRemoteHostPortAddress()
		{
			return this.remoteHostPortAddress;
		}

		public virtual void setRemoteHostPortAddress(global::devmgr.versioned.symbol.SasAddress sa)
		{
			this.remoteHostPortAddress = sa;
		}

		public virtual global::devmgr.versioned.symbol.ControllerRef getLocalController()
		{
			return this.localController;
		}

		public virtual void setLocalController(global::devmgr.versioned.symbol.ControllerRef cr)
		{
			this.localController = cr;
		}

		public virtual global::devmgr.versioned.symbol.Location getPhysicalLocation()
		{
			return this.physicalLocation;
		}

		public virtual void setPhysicalLocation(global::devmgr.versioned.symbol.Location l)
		{
			this.physicalLocation = l;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            // Hands .NET serialization of the union, all six arms included, to the IKVM runtime
            // serializer.
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SasAttachedDeviceTypeData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject((object)this, info);
		}

	}

}
