/*
 * Holds the settings for automatically building drive groups and moves them to and from the
 * remote-call stream. xdrEncode writes a length word and then the fields in a fixed order.
 * xdrDecode reads that same order back and stops at the recorded length, so a shorter record
 * leaves later fields at their current values and a longer one has its unknown tail skipped. The
 * four nested type objects are decoded in place, so they must be non-null whenever either method
 * runs. The .NET serialization members hand the whole object to the IKVM serialization helper
 * instead.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class AutoConfigTemplate : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private PhysicalDriveType phyDriveType;

		private RAIDLevel raidLevel;

		private SecurityType volumeGroupSecurityType;

		private DriveMediaType driveMediaType;

		private int volumeGroupWidth;

		private int volumesPerGroup;

		private int numberHotSpares;

		private int numberUnassignedDrives;

		private int segmentSize;

		private int readAhead;

		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AutoConfigTemplate()
		{
			// The nested objects start out empty rather than null because xdrDecode decodes into
			// them in place and xdrEncode calls into them directly.
			phyDriveType = new PhysicalDriveType();
			raidLevel = new RAIDLevel();
			volumeGroupSecurityType = new SecurityType();
			driveMediaType = new DriveMediaType();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The returned position is passed to setLength at the end, which records the length
			// once every field is written. The field order below must match xdrDecode exactly.
			int lengthPosition = xdros.prepareLength();
			phyDriveType.xdrEncode(xdros);
			raidLevel.xdrEncode(xdros);
			xdros.putInt(volumeGroupWidth);
			xdros.putInt(volumesPerGroup);
			xdros.putInt(numberHotSpares);
			xdros.putInt(numberUnassignedDrives);
			xdros.putInt(segmentSize);
			xdros.putInt(readAhead);
			// Security and media type come after all the integer settings, so a record whose
			// length ends after readAhead decodes without them.
			volumeGroupSecurityType.xdrEncode(xdros);
			driveMediaType.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt is evaluated before getPosition, so end is measured from just after the
			// length word. For example, if the length word ends at position 104 and holds 40, end
			// is 144.
			int end = xdris.getInt() + xdris.getPosition();
			// Each field is read only while the position is before end, so fields beyond the end
			// of a shorter record keep their constructor or previous values.
			if (xdris.getPosition() < end)
			{
				phyDriveType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				raidLevel.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				volumeGroupWidth = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				volumesPerGroup = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				numberHotSpares = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				numberUnassignedDrives = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				segmentSize = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				readAhead = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				volumeGroupSecurityType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				driveMediaType.xdrDecode(xdris);
			}
			// Consumes the bytes between the last known field and end so the next item starts in
			// the right place. For example, position 136 with end 144 skips 8.
			xdris.skip(end - xdris.getPosition());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AutoConfigTemplate(AutoConfigTemplate act)
		{
			phyDriveType = new PhysicalDriveType();
			raidLevel = new RAIDLevel();
			volumeGroupSecurityType = new SecurityType();
			driveMediaType = new DriveMediaType();
			// These assignments replace the objects just created with copies of act's nested type
			// objects, made through their own copy constructors. The integers are copied by value.
			phyDriveType = new PhysicalDriveType(act.phyDriveType);
			raidLevel = new RAIDLevel(act.raidLevel);
			volumeGroupWidth = act.volumeGroupWidth;
			volumesPerGroup = act.volumesPerGroup;
			numberHotSpares = act.numberHotSpares;
			numberUnassignedDrives = act.numberUnassignedDrives;
			segmentSize = act.segmentSize;
			readAhead = act.readAhead;
			volumeGroupSecurityType = new SecurityType(act.volumeGroupSecurityType);
			driveMediaType = new DriveMediaType(act.driveMediaType);
		}

		public virtual PhysicalDriveType getPhyDriveType()
		{
			return phyDriveType;
		}

		public virtual void setPhyDriveType(PhysicalDriveType pdt)
		{
			// A null passed to any setter of a nested type makes a later xdrEncode or xdrDecode
			// throw when it reaches that field.
			phyDriveType = pdt;
		}

		public virtual RAIDLevel getRaidLevel()
		{
			return raidLevel;
		}

		public virtual void setRaidLevel(RAIDLevel raidl)
		{
			raidLevel = raidl;
		}

		public virtual int getVolumeGroupWidth()
		{
			return volumeGroupWidth;
		}

		public virtual void setVolumeGroupWidth(int i)
		{
			volumeGroupWidth = i;
		}

		public virtual int getVolumesPerGroup()
		{
			return volumesPerGroup;
		}

		public virtual void setVolumesPerGroup(int i)
		{
			volumesPerGroup = i;
		}

		public virtual int getNumberHotSpares()
		{
			return numberHotSpares;
		}

		public virtual void setNumberHotSpares(int i)
		{
			numberHotSpares = i;
		}

		public virtual int getNumberUnassignedDrives()
		{
			return numberUnassignedDrives;
		}

		public virtual void setNumberUnassignedDrives(int i)
		{
			numberUnassignedDrives = i;
		}

		public virtual int getSegmentSize()
		{
			return segmentSize;
		}

		public virtual void setSegmentSize(int i)
		{
			segmentSize = i;
		}

		public virtual int getReadAhead()
		{
			return readAhead;
		}

		public virtual void setReadAhead(int i)
		{
			readAhead = i;
		}

		public virtual SecurityType getVolumeGroupSecurityType()
		{
			return volumeGroupSecurityType;
		}

		public virtual void setVolumeGroupSecurityType(SecurityType st)
		{
			volumeGroupSecurityType = st;
		}

		public virtual DriveMediaType getDriveMediaType()
		{
			return driveMediaType;
		}

		public virtual void setDriveMediaType(DriveMediaType dmt)
		{
			driveMediaType = dmt;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		// The explicit interface member forwards to the protected virtual method so a subclass can
		// override what is written.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected AutoConfigTemplate(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Called by .NET deserialization with the data written by GetObjectData. The public
			// constructors do not run on this path.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
