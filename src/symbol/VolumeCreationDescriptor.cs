/*
 * Holds the settings for one volume-creation request and moves them across a remote-call boundary.
 * xdrEncode writes the four nested objects and five scalars after a length prefix. xdrDecode reads
 * them back in the same order, stopping at the prefixed end and skipping whatever is left over.
 * Fields are plain get/set pairs with no validation, so callers must fill them before encoding.
 * Java-style and .NET serialization both pass through the ikvm serialization helpers.
 */
using System;
namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFileAttribute("VolumeCreationDescriptor.java")]
	public class VolumeCreationDescriptor : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private VolumeCandidate candidate;
		private UserAssignedLabel label;
		private ControllerRef manager;
		private UserAssignedLabel volumeGroupLabel;
		private long capacity;
		private int segmentSize;
		private int readAhead;
		private bool writeZeros;
		private bool noMapping;
		// Java serialization version stamp; changing it makes previously serialized instances
		// unreadable.
		private const long serialVersionUID = 1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeCreationDescriptor()
		{
			candidate = new VolumeCandidate();
			label = new UserAssignedLabel();
			manager = new ControllerRef();
			volumeGroupLabel = new UserAssignedLabel();
		}
		// Copies scalars by value and the four nested objects through their own copy
		// constructors; a null source throws.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeCreationDescriptor(VolumeCreationDescriptor vcd)
		{
			candidate = new VolumeCandidate();
			label = new UserAssignedLabel();
			manager = new ControllerRef();
			volumeGroupLabel = new UserAssignedLabel();
			candidate = new VolumeCandidate(vcd.candidate);
			label = new UserAssignedLabel(vcd.label);
			manager = new ControllerRef(vcd.manager);
			capacity = vcd.capacity;
			segmentSize = vcd.segmentSize;
			readAhead = vcd.readAhead;
			writeZeros = vcd.writeZeros;
			noMapping = vcd.noMapping;
			volumeGroupLabel = new UserAssignedLabel(vcd.volumeGroupLabel);
		}
		public virtual VolumeCandidate getCandidate()
		{
			return candidate;
		}
		// Every setter accepts null without a check, but xdrEncode calls methods on the four
		// nested objects, so a null there makes encoding throw.
		public virtual void setCandidate(VolumeCandidate vc)
		{
			candidate = vc;
			return;
		}
		public virtual UserAssignedLabel getLabel()
		{
			return label;
		}
		public virtual void setLabel(UserAssignedLabel ual)
		{
			label = ual;
			return;
		}
		public virtual ControllerRef getManager()
		{
			return manager;
		}
		public virtual void setManager(ControllerRef cr)
		{
			manager = cr;
			return;
		}
		public virtual long getCapacity()
		{
			return capacity;
		}
		public virtual void setCapacity(long l)
		{
			capacity = l;
			return;
		}
		public virtual int getSegmentSize()
		{
			return segmentSize;
		}
		public virtual void setSegmentSize(int i)
		{
			segmentSize = i;
			return;
		}
		public virtual int getReadAhead()
		{
			return readAhead;
		}
		public virtual void setReadAhead(int i)
		{
			readAhead = i;
			return;
		}
		public virtual bool getWriteZeros()
		{
			return writeZeros;
		}
		public virtual void setWriteZeros(bool b)
		{
			writeZeros = b;
			return;
		}
		public virtual bool getNoMapping()
		{
			return noMapping;
		}
		public virtual void setNoMapping(bool b)
		{
			noMapping = b;
			return;
		}
		public virtual UserAssignedLabel getVolumeGroupLabel()
		{
			return volumeGroupLabel;
		}
		public virtual void setVolumeGroupLabel(UserAssignedLabel ual)
		{
			volumeGroupLabel = ual;
			return;
		}
		// Field order here is the wire contract and must match xdrDecode field for field;
		// inserting a field anywhere but the end would misalign older readers.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthPosition;
			// Captures where the length slot sits, so the later setLength call can fill in the
			// size once the body has been written.
			lengthPosition = xdros.prepareLength();
			candidate.xdrEncode(xdros);
			label.xdrEncode(xdros);
			manager.xdrEncode(xdros);
			xdros.putLong(capacity);
			xdros.putInt(segmentSize);
			xdros.putInt(readAhead);
			xdros.putBoolean(writeZeros);
			xdros.putBoolean(noMapping);
			volumeGroupLabel.xdrEncode(xdros);
			// Must run last, after every field has been written, so the prefix covers the whole
			// body.
			xdros.setLength(lengthPosition);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int endPosition;
			// The end is measured from just after the prefix, e.g. a prefix of 40 read with
			// position 8 now gives endPosition 48.
			endPosition = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain, so a shorter message from an older
			// sender leaves later fields at their current values. With the example end of 48, if
			// position reaches 48 after manager, the five scalars and volumeGroupLabel stay
			// unchanged.
			if (xdris.getPosition() < endPosition)
			{
				candidate.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				label.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				manager.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				capacity = xdris.getLong();
			}
			if (xdris.getPosition() < endPosition)
			{
				segmentSize = xdris.getInt();
			}
			if (xdris.getPosition() < endPosition)
			{
				readAhead = xdris.getInt();
			}
			if (xdris.getPosition() < endPosition)
			{
				writeZeros = xdris.getBoolean();
			}
			if (xdris.getPosition() < endPosition)
			{
				noMapping = xdris.getBoolean();
			}
			if (xdris.getPosition() < endPosition)
			{
				volumeGroupLabel.xdrDecode(xdris);
			}
			// Skips bytes past the last known field, e.g. 8 extra bytes from a longer message are
			// passed over, so the next object in the stream starts at the right place.
			xdris.skip(endPosition - xdris.getPosition());
		}
		// Wraps the descriptor in the java.io.Serializable struct so it can be passed where Java
		// code expects that interface type.
		public static implicit operator global::java.io.Serializable(VolumeCreationDescriptor descriptor)
		{
			global::java.io.Serializable serializable = default(global::java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = descriptor;
			return serializable;
		}
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}
		// The explicit interface member forwards to the protected virtual method, so subclasses
		// can override GetObjectData.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		// Deserialization constructor for .NET; restores the fields from info through the same
		// ikvm helper that GetObjectData writes with.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected VolumeCreationDescriptor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object)this, info);
		}
	}
}
