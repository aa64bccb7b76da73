/*
 * Holds one disk-group record and converts it to and from a length-prefixed remote-call stream.
 * xdrEncode writes every field in a fixed order. xdrDecode reads them back in the same order,
 * stopping at the record's declared end, so shorter records from older peers and longer records
 * from newer ones can both be read. The constructors allocate the nested value objects that
 * decoding fills in place. The remaining members are plain accessors and hooks for .NET and Java
 * serialization.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[global::IKVM.Attributes.SourceFile("C:\\whtmp\\cvsjava\\jfe\\src\\DM2\\com\\ibm\\sysmgt\\storage\\devmgr\\symbol\\VolumeGroup.java")]
	public class VolumeGroup : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength reserves the length prefix before any field is written, and
			// setLength(num) at the end back-fills it with the byte count. xdrDecode relies on
			// that count to find the record's end. The write order below must match the read order
			// in xdrDecode, and new fields may only be appended after drawerLossProtection.
			int num = xdros.prepareLength();
			xdros.putInt(this.sequenceNum);
			xdros.putBoolean(this.offline);
			// Nested objects encode themselves, so a null raidLevel, volumeGroupRef, label, state
			// or securityType passed through a setter makes encoding throw here.
			this.raidLevel.xdrEncode(xdros);
			xdros.putVariableOpaque(this.worldWideName);
			this.volumeGroupRef.xdrEncode(xdros);
			// reserved1 is written as a fixed 12-byte field with no length word, which is why
			// xdrDecode reads it back with getFixedOpaque(12).
			xdros.putFixedOpaque(this.reserved1, 12);
			xdros.putVariableOpaque(this.reserved2);
			xdros.putBoolean(this.trayLossProtection);
			this.label.xdrEncode(xdros);
			this.state.xdrEncode(xdros);
			xdros.putBoolean(this.spindleSpeedMatch);
			xdros.putInt(this.spindleSpeed);
			xdros.putBoolean(this.isInaccessible);
			this.securityType.xdrEncode(xdros);
			xdros.putBoolean(this.drawerLossProtection);
			xdros.setLength(num);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroup()
			: base()
		{
			// The nested objects are allocated up front because xdrDecode decodes into them in
			// place rather than replacing them.
			this.raidLevel = new global::devmgr.versioned.symbol.RAIDLevel();
			this.volumeGroupRef = new global::devmgr.versioned.symbol.VolumeGroupRef();
			this.label = new global::devmgr.versioned.symbol.UserAssignedLabel();
			this.state = new global::devmgr.versioned.symbol.VolumeGroupState();
			this.securityType = new global::devmgr.versioned.symbol.SecurityType();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt is evaluated before getPosition, so num is the position just past the length
			// word plus the declared length. For example, a length word read at position 100 with
			// value 40 gives an end of 104 + 40 = 144.
			int num = xdris.getInt() + xdris.getPosition();
			// Each field is read only while the stream is still before the end. A record from
			// older firmware that stops after spindleSpeed leaves isInaccessible, securityType and
			// drawerLossProtection at whatever values they already held.
			if (xdris.getPosition() < num)
			{
				this.sequenceNum = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.offline = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				this.raidLevel.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.worldWideName = xdris.getVariableOpaque();
			}
			if (xdris.getPosition() < num)
			{
				this.volumeGroupRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.reserved1 = xdris.getFixedOpaque(12);
			}
			if (xdris.getPosition() < num)
			{
				this.reserved2 = xdris.getVariableOpaque();
			}
			if (xdris.getPosition() < num)
			{
				this.trayLossProtection = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				this.label.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.state.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.spindleSpeedMatch = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				this.spindleSpeed = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.isInaccessible = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				this.securityType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.drawerLossProtection = xdris.getBoolean();
			}
			// Skipping to the computed end discards any trailing fields added by newer firmware,
			// so the next record is read from the right position.
			xdris.skip(num - xdris.getPosition());
		}

		// The fresh nested objects are immediately replaced by copies of vg's nested objects, but
		// both records share the same byte arrays, so a change to an array's elements made
		// through one is seen by the other. A null vg throws on the first field access.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroup(global::devmgr.versioned.symbol.VolumeGroup vg)
			: base()
		{
			this.raidLevel = new global::devmgr.versioned.symbol.RAIDLevel();
			this.volumeGroupRef = new global::devmgr.versioned.symbol.VolumeGroupRef();
			this.label = new global::devmgr.versioned.symbol.UserAssignedLabel();
			this.state = new global::devmgr.versioned.symbol.VolumeGroupState();
			this.securityType = new global::devmgr.versioned.symbol.SecurityType();
			this.sequenceNum = vg.sequenceNum;
			this.offline = vg.offline;
			this.raidLevel = new global::devmgr.versioned.symbol.RAIDLevel(vg.raidLevel);
			this.worldWideName = vg.worldWideName;
			this.volumeGroupRef = new global::devmgr.versioned.symbol.VolumeGroupRef(vg.volumeGroupRef);
			this.reserved1 = vg.reserved1;
			this.reserved2 = vg.reserved2;
			this.trayLossProtection = vg.trayLossProtection;
			this.label = new global::devmgr.versioned.symbol.UserAssignedLabel(vg.label);
			this.state = new global::devmgr.versioned.symbol.VolumeGroupState(vg.state);
			this.spindleSpeedMatch = vg.spindleSpeedMatch;
			this.spindleSpeed = vg.spindleSpeed;
			this.isInaccessible = vg.isInaccessible;
			this.securityType = new global::devmgr.versioned.symbol.SecurityType(vg.securityType);
			this.drawerLossProtection = vg.drawerLossProtection;
		}

		public virtual int getSequenceNum()
		{
			return this.sequenceNum;
		}

		public virtual void setSequenceNum(int value)
		{
			this.sequenceNum = value;
		}

		public virtual bool getOffline()
		{
			return this.offline;
		}

		// The int round trip stores value unchanged. The same pattern is used in the other boolean
		// setters.
		public virtual void setOffline(bool value)
		{
			int num = (value ? 1 : 0);
			this.offline = num != 0;
		}

		public virtual global::devmgr.versioned.symbol.RAIDLevel getRaidLevel()
		{
			return this.raidLevel;
		}

		public virtual void setRaidLevel(global::devmgr.versioned.symbol.RAIDLevel value)
		{
			this.raidLevel = value;
		}

		// This returns the stored array itself, not a copy, so a caller that changes its bytes
		// changes this record and what xdrEncode later writes.
		public virtual byte[] getWorldWideName()
		{
			return this.worldWideName;
		}

		public virtual void setWorldWideName(byte[] value)
		{
			this.worldWideName = value;
		}

		public virtual global::devmgr.versioned.symbol.VolumeGroupRef getVolumeGroupRef()
		{
			return this.volumeGroupRef;
		}

		public virtual void setVolumeGroupRef(global::devmgr.versioned.symbol.VolumeGroupRef value)
		{
			this.volumeGroupRef = value;
		}

		public virtual byte[] getReserved1()
		{
			return this.reserved1;
		}

		public virtual void setReserved1(byte[] value)
		{
			this.reserved1 = value;
		}

		public virtual byte[] getReserved2()
		{
			return this.reserved2;
		}

		public virtual void setReserved2(byte[] value)
		{
			this.reserved2 = value;
		}

		public virtual bool getTrayLossProtection()
		{
			return this.trayLossProtection;
		}

		public virtual void setTrayLossProtection(bool value)
		{
			int num = (value ? 1 : 0);
			this.trayLossProtection = num != 0;
		}

		public virtual global::devmgr.versioned.symbol.UserAssignedLabel getLabel()
		{
			return this.label;
		}

		public virtual void setLabel(global::devmgr.versioned.symbol.UserAssignedLabel value)
		{
			this.label = value;
		}

		public virtual global::devmgr.versioned.symbol.VolumeGroupState getState()
		{
			return this.state;
		}

		public virtual void setState(global::devmgr.versioned.symbol.VolumeGroupState value)
		{
			this.state = value;
		}

		public virtual bool getSpindleSpeedMatch()
		{
			return this.spindleSpeedMatch;
		}

		public virtual void setSpindleSpeedMatch(bool value)
		{
			int num = (value ? 1 : 0);
			this.spindleSpeedMatch = num != 0;
		}

		public virtual int getSpindleSpeed()
		{
			return this.spindleSpeed;
		}

		public virtual void setSpindleSpeed(int value)
		{
			this.spindleSpeed = value;
		}

		public virtual bool getIsInaccessible()
		{
			return this.isInaccessible;
		}

		public virtual void setIsInaccessible(bool value)
		{
			int num = (value ? 1 : 0);
			this.isInaccessible = num != 0;
		}

		public virtual global::devmgr.versioned.symbol.SecurityType getSecurityType()
		{
			return this.securityType;
		}

		public virtual void setSecurityType(global::devmgr.versioned.symbol.SecurityType value)
		{
			this.securityType = value;
		}

		public virtual bool getDrawerLossProtection()
		{
			return this.drawerLossProtection;
		}

		public virtual void setDrawerLossProtection(bool value)
		{
			int num = (value ? 1 : 0);
			this.drawerLossProtection = num != 0;
		}

		// Lets a VolumeGroup be passed wherever java.io.Serializable is expected. It relies on the
		// class implementing that interface.
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.VolumeGroup value)
		{
			return global::java.io.Serializable.Cast(value);
		}

		// Writes the object's fields through IKVM's Java-style serialization, so .NET
		// serialization produces the same state as Java serialization would.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		// The explicit interface method forwards to the protected virtual method, so a subclass
		// that overrides GetObjectData is still used by .NET serialization.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// The .NET deserialization constructor rebuilds fields through IKVM's reader rather than
		// running the normal constructor's allocations.
		[global::IKVM.Attributes.HideFromJava]
		protected VolumeGroup(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base()
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		private global::devmgr.versioned.symbol.RAIDLevel raidLevel;

		private global::devmgr.versioned.symbol.VolumeGroupRef volumeGroupRef;

		private global::devmgr.versioned.symbol.UserAssignedLabel label;

		private global::devmgr.versioned.symbol.VolumeGroupState state;

		private global::devmgr.versioned.symbol.SecurityType securityType;

		private int sequenceNum;

		private bool offline;

		// Variable length: it is written with its own length word, unlike reserved1.
		private byte[] worldWideName;

		// xdrEncode writes this as a fixed 12-byte field.
		private byte[] reserved1;

		private byte[] reserved2;

		private bool trayLossProtection;

		private bool spindleSpeedMatch;

		private int spindleSpeed;

		private bool isInaccessible;

		private bool drawerLossProtection;

		// This is the Java serialization version identifier. Changing it makes previously
		// serialized VolumeGroup streams incompatible.
		private const long serialVersionUID = 1L;
	}
}
