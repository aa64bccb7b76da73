/*
 * Carries one SCSI interface description: channel, id, speed, width, part string, revision, a
 * driver-type object and two opaque byte fields. It converts that description to and from a
 * length-prefixed XDR block. xdrDecode reads the fields in the same fixed order that xdrEncode
 * writes them. Each field is read only while the block has bytes left, and the rest of the block
 * is then skipped. The copy constructor duplicates the driver type but shares the string and both
 * byte arrays.
 */
namespace devmgr.versioned.symbol
{
	[System.Serializable]
	[IKVM.Attributes.SourceFile(null)]
	[IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class SCSIInterface : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private devmgr.versioned.symbol.SCSIDriverType scsiType;
		private int channel;
		private int scsiID;
		private int speed;
		private int width;
		private string part;
		private int revision;
		// On the wire, reserved1 takes a fixed 12-byte slot, while reserved2 is written with its
		// own length.
		private byte[] reserved1;
		private byte[] reserved2;
		private const long serialVersionUID = 1L;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSIInterface()
		{
			// Only scsiType is created here; the ints stay 0, and part and both byte arrays stay
			// null until they are set or decoded.
			scsiType = new devmgr.versioned.symbol.SCSIDriverType();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Reserves the length word that setLength fills at the end; the decoder uses it to
			// find the block's end.
			int num = xdros.prepareLength();
			xdros.putInt(channel);
			xdros.putInt(scsiID);
			xdros.putInt(speed);
			// The driver type goes between speed and width, not in declaration order, and
			// xdrDecode must keep this exact position.
			scsiType.xdrEncode(xdros);
			xdros.putInt(width);
			xdros.putString(part);
			xdros.putInt(revision);
			// The fixed form writes exactly 12 bytes with no length on the wire, so the reader
			// must also ask for 12.
			xdros.putFixedOpaque(reserved1, 12);
			xdros.putVariableOpaque(reserved2);
			xdros.setLength(num);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Adding the length to the position after the length word gives the end; a length of
			// 40 read when the position reaches 8 puts the end at 48.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				channel = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				scsiID = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				speed = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				// Decodes into the existing scsiType object, so anyone holding it from getScsiType
				// sees the new values.
				scsiType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				width = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				part = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				revision = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				reserved1 = xdris.getFixedOpaque(12);
			}
			if (xdris.getPosition() < num)
			{
				// reserved2 is last, so a shorter block from an older writer leaves it, and any
				// other trailing field not reached, at its previous value.
				reserved2 = xdris.getVariableOpaque();
			}
			// Skips whatever the reader did not consume, keeping the stream aligned for the next
			// value.
			xdris.skip(num - xdris.getPosition());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSIInterface(devmgr.versioned.symbol.SCSIInterface scsii)
		{
			// This fresh instance is replaced a few lines below by a copy of the source's driver
			// type; the string and byte arrays are still shared rather than duplicated.
			scsiType = new devmgr.versioned.symbol.SCSIDriverType();
			channel = scsii.channel;
			scsiID = scsii.scsiID;
			speed = scsii.speed;
			scsiType = new devmgr.versioned.symbol.SCSIDriverType(scsii.scsiType);
			width = scsii.width;
			part = scsii.part;
			revision = scsii.revision;
			reserved1 = scsii.reserved1;
			reserved2 = scsii.reserved2;
		}
		public virtual int getChannel()
		{
			return channel;
		}
		public virtual void setChannel(int i)
		{
			channel = i;
		}
		public virtual int getScsiID()
		{
			return scsiID;
		}
		public virtual void setScsiID(int i)
		{
			scsiID = i;
		}
		public virtual int getSpeed()
		{
			return speed;
		}
		public virtual void setSpeed(int i)
		{
			speed = i;
		}
		// Returns the live object, not a copy.
		public virtual devmgr.versioned.symbol.SCSIDriverType getScsiType()
		{
			return scsiType;
		}
		public virtual void setScsiType(devmgr.versioned.symbol.SCSIDriverType scsidt)
		{
			scsiType = scsidt;
		}
		public virtual int getWidth()
		{
			return width;
		}
		public virtual void setWidth(int i)
		{
			width = i;
		}
		public virtual string getPart()
		{
			return part;
		}
		public virtual void setPart(string str)
		{
			part = str;
		}
		public virtual int getRevision()
		{
			return revision;
		}
		public virtual void setRevision(int i)
		{
			revision = i;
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
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Passes the object to the IKVM serialization helper; the protected constructor below
			// is its reading counterpart.
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			GetObjectData(arg_0, arg_1);
		}
		[IKVM.Attributes.HideFromJava]
		protected SCSIInterface(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
