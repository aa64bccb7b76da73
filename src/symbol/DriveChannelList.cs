/*
 * Carries a ReturnCode and an array of DriveChannel records, and converts them to and from a
 * length-prefixed XDR body. xdrEncode writes the fields through the output stream and has it
 * record their length. xdrDecode reads that length, fills the fields in order while bytes remain,
 * then skips what is left. A shorter body therefore leaves later fields untouched, and a longer
 * one has its extra bytes passed over. The getters, setters and copy constructor hand out and
 * store the same array reference rather than copying elements.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class DriveChannelList : object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, devmgr.versioned.symbol.ReturnCodeType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveChannelList()
			: base()
		{
			// A ReturnCode is created here because xdrDecode decodes into the existing instance
			// rather than replacing it; driveChannels starts null.
			returnCode = new devmgr.versioned.symbol.ReturnCode();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveChannelList(devmgr.versioned.symbol.DriveChannelList dcl)
			: base()
		{
			// The fresh ReturnCode is replaced at once by a copy of the source's; the copy shares
			// the source's array rather than cloning it.
			returnCode = new devmgr.versioned.symbol.ReturnCode();
			returnCode = new devmgr.versioned.symbol.ReturnCode(dcl.returnCode);
			driveChannels = dcl.driveChannels;
		}

		public virtual devmgr.versioned.symbol.ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(devmgr.versioned.symbol.ReturnCode rc)
		{
			returnCode = rc;
		}

		public virtual devmgr.versioned.symbol.DriveChannel[] getDriveChannels()
		{
			return driveChannels;
		}

		public virtual void setDriveChannels(devmgr.versioned.symbol.DriveChannel[] dcarr)
		{
			driveChannels = dcarr;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength is called before any field is written and its result is passed to
			// setLength after the last one, which gives the body the leading length that xdrDecode
			// reads.
			int num = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// A null array is written as a count of 0, so it decodes back as an empty array rather
			// than null.
			int num2 = (driveChannels == null) ? 0 : driveChannels.Length;
			xdros.putInt(num2);
			int num3 = 0;
			while (num3 < num2)
			{
				driveChannels[num3].xdrEncode(xdros);
				num3++;
			}
			xdros.setLength(num);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// C# evaluates getInt before getPosition, so num is the absolute end of the body
			// measured from just after the length int; for example, a length of 40 followed by
			// position 100 gives 140.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				// The current ReturnCode object is filled in place, so a ReturnCode handed to
				// setReturnCode is changed as well.
				returnCode.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// Rejects a negative count or any count larger than the bytes left in the body,
				// which bounds the allocation; with end 140 and position 120, a count of 25 throws
				// and 20 is accepted.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new System.FormatException("array length out of range");
				}
				driveChannels = new devmgr.versioned.symbol.DriveChannel[num2];
				int num3 = 0;
				while (num3 < num2)
				{
					driveChannels[num3] = new devmgr.versioned.symbol.DriveChannel();
					driveChannels[num3].xdrDecode(xdris);
					num3++;
				}
			}
			// Moves the position to the body's end, discarding trailing bytes this class does not
			// read; when the fields used exactly the declared length this skips 0.
			xdris.skip(num - xdris.getPosition());
		}

		/// <summary>
		/// Wraps this object in a java.io.Serializable value by storing it in the
		/// __n419d09ce27d40ccf8a2fb2a7 field; a null obj is stored as null.
		/// </summary>
		public static implicit operator java.io.Serializable(devmgr.versioned.symbol.DriveChannelList obj)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		/// <summary>
		/// This explicit interface method forwards to the protected virtual one, so a subclass
		/// override is what the formatter reaches.
		/// </summary>
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		private devmgr.versioned.symbol.ReturnCode returnCode;

		private devmgr.versioned.symbol.DriveChannel[] driveChannels;

		private const long serialVersionUID = 1L;

		/// <summary>
		/// This deserialization constructor bypasses the default constructor, so returnCode is set
		/// only by readObject.
		/// </summary>
		[IKVM.Attributes.HideFromJava]
		protected DriveChannelList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
