/*
 * Holds one candidate for growing a disk group: a list of drive references, three protection or
 * matching flags and a wasted-capacity figure. It moves these to and from a length-prefixed binary
 * record. xdrEncode writes the drive count, each drive, then the flags and capacity in a fixed
 * order, and xdrDecode reads them back in that same order. Decoding stops at the record's end, so
 * a shorter record leaves the later fields at their current values and extra trailing bytes are
 * skipped.
 */
using System;

namespace devmgr.versioned.symbol
{
    [Serializable]
	[global::IKVM.Attributes.Implements(new string[] {
	"devmgr.versioned.jrpc.XDRType", 
	"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public class VolumeGroupExpansionCandidate: global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void  xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The value from prepareLength is handed to setLength after the body is written, so
			// the record carries the length prefix that xdrDecode reads first.
			int saveLength = xdros.prepareLength();
			// A null drive array is written as count 0; decoding that gives an empty array, not
			// null, so a round trip turns null into empty.
			int count = ((this.drives != null)?(this.drives.Length):0);
			xdros.putInt(count);
			for (int _i = 0; _i < count; _i++)
			{
				this.drives[_i].xdrEncode(xdros);
			}
			// This write order must match the read order in xdrDecode; changing one without the
			// other misreads every later field.
			xdros.putBoolean(this.trayLossProtection);
			xdros.putLong(this.wastedCapacity);
			xdros.putBoolean(this.spindleSpeedMatch);
			xdros.putBoolean(this.drawerLossProtection);
			xdros.setLength(saveLength);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroupExpansionCandidate()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void  xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The prefix counts the bytes that follow it, so adding the position just past it
			// gives the record's end offset.
			int total_bytes = (xdris.getInt() + xdris.getPosition());
			if (xdris.getPosition() < total_bytes)
			{
				int count = xdris.getInt();
				// Bounds the array size by the bytes left in the record, so a bad count cannot
				// force a huge allocation; for example, 12 bytes left and a count of 100 throws,
				// as does any negative count.
				if (count < 0 || count > (total_bytes - xdris.getPosition()))
				{
					throw new global::java.lang.IllegalArgumentException("drive count out of range: " + count);
				}
				this.drives = new global::devmgr.versioned.symbol.DriveRef[count];
				for (int _i = 0; _i < count; _i++)
				{
					this.drives[_i] = new global::devmgr.versioned.symbol.DriveRef();
					this.drives[_i].xdrDecode(xdris);
				}
			}
			// Each later field is read only while bytes remain, so a record that ends after the
			// drives keeps trayLossProtection and the rest unchanged, which on a new object means
			// false and 0.
			if (xdris.getPosition() < total_bytes)
			{
				this.trayLossProtection = xdris.getBoolean();
			}
			if (xdris.getPosition() < total_bytes)
			{
				this.wastedCapacity = xdris.getLong();
			}
			if (xdris.getPosition() < total_bytes)
			{
				this.spindleSpeedMatch = xdris.getBoolean();
			}
			if (xdris.getPosition() < total_bytes)
			{
				this.drawerLossProtection = xdris.getBoolean();
			}
			// Skips whatever the reads above did not consume, leaving the stream at the start of
			// the next record.
			xdris.skip(total_bytes - xdris.getPosition());
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VolumeGroupExpansionCandidate(global::devmgr.versioned.symbol.VolumeGroupExpansionCandidate vgec)
		{
			// The drive array is shared, not copied, so replacing an element through either object
			// is seen by both.
			this.drives = vgec.drives;
			this.trayLossProtection = vgec.trayLossProtection;
			this.wastedCapacity = vgec.wastedCapacity;
			this.spindleSpeedMatch = vgec.spindleSpeedMatch;
			this.drawerLossProtection = vgec.drawerLossProtection;
		}
		public virtual global::devmgr.versioned.symbol.DriveRef[] getDrives()
		{
			return this.drives;
		}
		public virtual void  setDrives(global::devmgr.versioned.symbol.DriveRef[] drarr)
		{
			this.drives = drarr;
		}
		public virtual bool getTrayLossProtection()
		{
			return this.trayLossProtection;
		}
		public virtual void  setTrayLossProtection(bool b)
		{
			// Stores b itself; the int round trip does not change the value.
			int tmp = (b?1:0);
			this.trayLossProtection = tmp != 0;
		}
		public virtual long getWastedCapacity()
		{
			return this.wastedCapacity;
		}
		public virtual void  setWastedCapacity(long l)
		{
			this.wastedCapacity = l;
		}
		public virtual bool getSpindleSpeedMatch()
		{
			return this.spindleSpeedMatch;
		}
		public virtual void  setSpindleSpeedMatch(bool b)
		{
			int tmp = (b?1:0);
			this.spindleSpeedMatch = tmp != 0;
		}
		public virtual bool getDrawerLossProtection()
		{
			return this.drawerLossProtection;
		}
		public virtual void  setDrawerLossProtection(bool b)
		{
			int tmp = (b?1:0);
			this.drawerLossProtection = tmp != 0;
		}
		private const long serialVersionUID = 1L;
		private global::devmgr.versioned.symbol.DriveRef[] drives;
		private bool trayLossProtection;
		private long wastedCapacity;
		private bool spindleSpeedMatch;
		private bool drawerLossProtection;
		
		// Routes .NET serialization through IKVM's serialization helper; the explicit interface
		// member below forwards here so subclasses can override it.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext ctx)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctx)
		{
			GetObjectData(info, ctx);
		}
		// Deserialization constructor paired with GetObjectData; fields come from info rather than
		// from an XDR stream.
		[global::IKVM.Attributes.HideFromJava]
		protected VolumeGroupExpansionCandidate(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext ctx)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		// Lets an instance be passed where a java.io.Serializable is expected.
		public static implicit operator global::java.io.Serializable(VolumeGroupExpansionCandidate __obj)
		{
			return global::java.io.Serializable.Cast(__obj);
		}
	}
}
