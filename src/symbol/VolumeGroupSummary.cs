/*
 * Summarises a proposed drive group (capacities, volume count, loss-protection and spindle
 * settings, security and media type) and carries it over the remote-call stream. xdrEncode writes
 * a length word followed by the fields in an order that differs from their declaration order.
 * xdrDecode reads them back in that same order, bounded by the recorded length. Fields past the
 * end of a short record keep their existing values, and unknown trailing bytes are skipped. Only
 * the two nested type objects need construction, and the copy constructor shares them with its
 * source instead of duplicating them.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class VolumeGroupSummary : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private SecurityType volumeGroupSecurityType;

		private DriveMediaType driveMediaType;

		private long volumeGroupCapacity;

		private int volumeCount;

		private long volumeCapacity;

		private bool trayLossProtection;

		private bool spindleSpeedMatch;

		private int spindleSpeed;

		private bool drawerLossProtection;

		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// setLength later fills in the length for this position once all fields are written.
			// The wire order that follows must stay in step with xdrDecode.
			int lengthPosition = xdros.prepareLength();
			xdros.putLong(volumeGroupCapacity);
			xdros.putInt(volumeCount);
			xdros.putLong(volumeCapacity);
			xdros.putBoolean(trayLossProtection);
			xdros.putBoolean(spindleSpeedMatch);
			xdros.putInt(spindleSpeed);
			// This calls into the nested object directly, so a null set through
			// setVolumeGroupSecurityType makes encoding throw here.
			volumeGroupSecurityType.xdrEncode(xdros);
			// drawerLossProtection sits between the security and media types on the wire, not next
			// to the other booleans, and the decoder expects it there.
			xdros.putBoolean(drawerLossProtection);
			driveMediaType.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroupSummary()
		{
			// Created empty so xdrDecode can decode into them in place.
			volumeGroupSecurityType = new SecurityType();
			driveMediaType = new DriveMediaType();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// end counts from just after the length word, because getInt runs before getPosition.
			// A length of 0 makes every check below fail, leaves all fields unchanged, and skips
			// nothing.
			int end = xdris.getInt() + xdris.getPosition();
			// Each guard lets a record that stops early leave the remaining fields unchanged. For
			// example, volumeCount stays 0 on a freshly constructed instance.
			if (xdris.getPosition() < end)
			{
				volumeGroupCapacity = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				volumeCount = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				volumeCapacity = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				trayLossProtection = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				spindleSpeedMatch = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				spindleSpeed = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				// The value is decoded into the existing SecurityType object, so decoding into an
				// instance made by the copy constructor also changes the source's object.
				volumeGroupSecurityType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				drawerLossProtection = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				driveMediaType.xdrDecode(xdris);
			}
			// Moves past any trailing bytes this class does not know, so the following item is
			// read from the right position.
			xdris.skip(end - xdris.getPosition());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroupSummary(VolumeGroupSummary vgs)
		{
			volumeGroupSecurityType = new SecurityType();
			driveMediaType = new DriveMediaType();
			volumeGroupCapacity = vgs.volumeGroupCapacity;
			volumeCount = vgs.volumeCount;
			volumeCapacity = vgs.volumeCapacity;
			trayLossProtection = vgs.trayLossProtection;
			spindleSpeedMatch = vgs.spindleSpeedMatch;
			spindleSpeed = vgs.spindleSpeed;
			// This assigns copies of vgs's SecurityType and DriveMediaType over the objects just
			// created. The scalars are copied by value.
			volumeGroupSecurityType = new SecurityType(vgs.volumeGroupSecurityType);
			drawerLossProtection = vgs.drawerLossProtection;
			driveMediaType = new DriveMediaType(vgs.driveMediaType);
		}

		public virtual long getVolumeGroupCapacity()
		{
			return volumeGroupCapacity;
		}

		public virtual void setVolumeGroupCapacity(long l)
		{
			volumeGroupCapacity = l;
		}

		public virtual int getVolumeCount()
		{
			return volumeCount;
		}

		public virtual void setVolumeCount(int i)
		{
			volumeCount = i;
		}

		public virtual long getVolumeCapacity()
		{
			return volumeCapacity;
		}

		public virtual void setVolumeCapacity(long l)
		{
			volumeCapacity = l;
		}

		public virtual bool getTrayLossProtection()
		{
			return trayLossProtection;
		}

		public virtual void setTrayLossProtection(bool b)
		{
			trayLossProtection = b;
		}

		public virtual bool getSpindleSpeedMatch()
		{
			return spindleSpeedMatch;
		}

		public virtual void setSpindleSpeedMatch(bool b)
		{
			spindleSpeedMatch = b;
		}

		public virtual int getSpindleSpeed()
		{
			return spindleSpeed;
		}

		public virtual void setSpindleSpeed(int i)
		{
			spindleSpeed = i;
		}

		public virtual SecurityType getVolumeGroupSecurityType()
		{
			return volumeGroupSecurityType;
		}

		public virtual void setVolumeGroupSecurityType(SecurityType st)
		{
			volumeGroupSecurityType = st;
		}

		public virtual bool getDrawerLossProtection()
		{
			return drawerLossProtection;
		}

		public virtual void setDrawerLossProtection(bool b)
		{
			drawerLossProtection = b;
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

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Forwards to the protected virtual method so a subclass can override serialization.
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected VolumeGroupSummary(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Used by .NET deserialization, where the public constructors do not run. Fields are
			// restored by the IKVM helper from the data GetObjectData wrote.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
