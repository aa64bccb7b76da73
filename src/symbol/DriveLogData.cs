/*
 * Holds a drive's log bytes together with a return code, serial number and physical location, and
 * moves them to and from an XDR stream. xdrEncode writes the four fields in a fixed order inside a
 * length frame. xdrDecode reads them back in that same order, stops at the frame's end and skips
 * whatever follows the known fields. .NET serialization is routed through the ikvm Serialization
 * helpers.
 */
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class DriveLogData : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable, devmgr.versioned.symbol.ReturnCodeType
	{
		private ReturnCode returnCode;

		private Location physicalLocation;

		private string serialNumber;

		private byte[] logs;

		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveLogData()
		{
			this.returnCode = new ReturnCode();
			this.physicalLocation = new Location();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveLogData(DriveLogData dld)
		{
			this.returnCode = new ReturnCode();
			this.physicalLocation = new Location();
			// The return code and location are copied through their own copy constructors,
			// replacing the objects built above; the logs array is still shared with the source.
			this.returnCode = new ReturnCode(dld.returnCode);
			this.serialNumber = dld.serialNumber;
			this.physicalLocation = new Location(dld.physicalLocation);
			this.logs = dld.logs;
		}

		public virtual ReturnCode getReturnCode()
		{
			return this.returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc)
		{
			this.returnCode = rc;
		}

		public virtual string getSerialNumber()
		{
			return this.serialNumber;
		}

		public virtual void setSerialNumber(string str)
		{
			this.serialNumber = str;
		}

		public virtual Location getPhysicalLocation()
		{
			return this.physicalLocation;
		}

		public virtual void setPhysicalLocation(Location l)
		{
			this.physicalLocation = l;
		}

		public virtual byte[] getLogs()
		{
			return this.logs;
		}

		public virtual void setLogs(byte[] barr)
		{
			this.logs = barr;
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength and setLength bracket the fields so the record carries the byte count
			// that xdrDecode reads first; the field order here must match xdrDecode.
			int num = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			xdros.putString(this.serialNumber);
			this.physicalLocation.xdrEncode(xdros);
			xdros.putVariableOpaque(this.logs);
			xdros.setLength(num);
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt runs before getPosition, so the end is counted from just past the length
			// word: reading 40 and landing at position 104 gives an end of 144.
			int num = xdris.getInt() + xdris.getPosition();
			// Each field is read only while the frame still has room; a shorter record leaves the
			// later fields at their current values.
			if (xdris.getPosition() < num)
			{
				this.returnCode.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.serialNumber = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.physicalLocation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.logs = xdris.getVariableOpaque();
			}
			// Moves to the frame end, passing over fields this class does not know: if the known
			// fields end at 130 and the end is 144, it skips 14.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			// The explicit ISerializable method below forwards here, so subclasses can override
			// this.
			ikvm.@internal.Serialization.writeObject((object)(this), A_1);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected DriveLogData(System.Runtime.Serialization.SerializationInfo A_1, System.Runtime.Serialization.StreamingContext A_2)
		{
			ikvm.@internal.Serialization.readObject((object)(this), A_1);
		}
	}
}
