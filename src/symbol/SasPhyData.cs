/*
 * Holds one phy's identifier, validity flag, current and maximum speeds and error counters, and
 * moves them to and from an XDR stream as a length-prefixed record. xdrEncode writes the
 * identifier and flag, then calls the nested InterfaceSpeed and SasPhyErrorCounts encoders inside
 * one length frame. xdrDecode reads the same order but stops reading fields once the frame's end
 * is reached, then skips any bytes left over. Every constructor creates the nested objects, so
 * encode and decode can call into them without null checks unless a setter replaces one with null.
 */
namespace devmgr.versioned.symbol
{
	[global::System.Serializable, global::IKVM.Attributes.ImplementsAttribute(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"}), global::IKVM.Attributes.SourceFileAttribute(null)]
	public class SasPhyData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private InterfaceSpeed currentSpeed;

		private InterfaceSpeed maximumSpeed;

		private SasPhyErrorCounts errorCounts;

		private int phyIdentifier;

		private bool isValid;

		private const long serialVersionUID = 1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPhyData() : base()
		{
			unchecked
			{
				// Created up front because xdrDecode decodes into these existing objects rather
				// than creating new ones.
				this.currentSpeed = new InterfaceSpeed();
				this.maximumSpeed = new InterfaceSpeed();
				this.errorCounts = new SasPhyErrorCounts();
			}
		}

		// Copy constructor: the three nested records are copied through their own copy
		// constructors, not shared by reference with the source.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPhyData(SasPhyData spd) : base()
		{
			unchecked
			{
				this.currentSpeed = new InterfaceSpeed();
				this.maximumSpeed = new InterfaceSpeed();
				this.errorCounts = new SasPhyErrorCounts();
				this.phyIdentifier = spd.phyIdentifier;
				this.isValid = spd.isValid;
				this.currentSpeed = new InterfaceSpeed(spd.currentSpeed);
				this.maximumSpeed = new InterfaceSpeed(spd.maximumSpeed);
				this.errorCounts = new SasPhyErrorCounts(spd.errorCounts);
			}
		}

		public virtual int getPhyIdentifier()
		{
			return this.phyIdentifier;
		}

		public virtual void setPhyIdentifier(int i)
		{
			this.phyIdentifier = i;
		}

		public virtual bool getIsValid()
		{
			return this.isValid;
		}

		public virtual void setIsValid(bool b)
		{
			unchecked
			{
				if (b)
				{
					this.isValid = true;
				}
				else
				{
					this.isValid = false;
				}
			}
		}

		// Returns the live instance, not a copy, so changes made through the result alter this
		// record.
		public virtual InterfaceSpeed getCurrentSpeed()
		{
			return this.currentSpeed;
		}

		// Stores the reference as given; a null here makes the next xdrEncode fail when it calls
		// currentSpeed.xdrEncode.
		public virtual void setCurrentSpeed(InterfaceSpeed @is)
		{
			this.currentSpeed = @is;
		}

		public virtual InterfaceSpeed getMaximumSpeed()
		{
			return this.maximumSpeed;
		}

		public virtual void setMaximumSpeed(InterfaceSpeed @is)
		{
			this.maximumSpeed = @is;
		}

		public virtual SasPhyErrorCounts getErrorCounts()
		{
			return this.errorCounts;
		}

		public virtual void setErrorCounts(SasPhyErrorCounts spec)
		{
			this.errorCounts = spec;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			unchecked
			{
				// The position from prepareLength goes back to setLength after all fields are
				// written, framing this record with a length; the field order here must match
				// xdrDecode.
				int lengthstartPos = xdros.prepareLength();
				xdros.putInt(this.phyIdentifier);
				xdros.putBoolean(this.isValid);
				this.currentSpeed.xdrEncode(xdros);
				this.maximumSpeed.xdrEncode(xdros);
				this.errorCounts.xdrEncode(xdros);
				xdros.setLength(lengthstartPos);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			unchecked
			{
				// The length prefix is added to the position just after it, which gives the record
				// end: a length of 8 read with the stream then at 104 yields endPos 112.
				int endPos = xdris.getInt() + xdris.getPosition();
				// Each field is read only while the record has bytes left, so a shorter record
				// leaves later fields at their current values.
				if (xdris.getPosition() < endPos)
				{
					this.phyIdentifier = xdris.getInt();
				}
				if (xdris.getPosition() < endPos)
				{
					this.isValid = xdris.getBoolean();
				}
				if (xdris.getPosition() < endPos)
				{
					this.currentSpeed.xdrDecode(xdris);
				}
				if (xdris.getPosition() < endPos)
				{
					this.maximumSpeed.xdrDecode(xdris);
				}
				if (xdris.getPosition() < endPos)
				{
					this.errorCounts.xdrDecode(xdris);
				}
				// Moves the stream to the record end, passing over any bytes this decoder did not
				// read.
				xdris.skip(endPos - xdris.getPosition());
			}
		}

		public static implicit operator java.io.Serializable(SasPhyData obj)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Binary serialization goes to the ikvm.internal.Serialization helper; the explicit
			// interface method below forwards here so subclasses can override this one.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SasPhyData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
