/*
 * Describes a SAS port as a tagged union: a SasPortType code followed by either the port's
 * SasAddress or its SasRoutingType. xdrEncode and xdrDecode both work inside one length-prefixed
 * frame, handle the type first and then use its value to choose the single field that follows. The
 * constructors create all three nested objects, so either arm can be decoded into directly.
 */
namespace devmgr.versioned.symbol
{
	[global::System.Serializable, global::IKVM.Attributes.ImplementsAttribute(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"}), global::IKVM.Attributes.SourceFileAttribute(null)]
	public class SasPortTypeData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private SasPortType portType;

		private SasAddress portIdentifier;

		private SasRoutingType routingType;

		private const long serialVersionUID = 1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortTypeData() : base()
		{
			unchecked
			{
				this.portType = new SasPortType();
				this.portIdentifier = new SasAddress();
				this.routingType = new SasRoutingType();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			unchecked
			{
				int lengthstartPos = xdros.prepareLength();
				this.portType.xdrEncode(xdros);
				// Selector 1 (SAS_PORT_TYPE_END_DEVICE) writes the address, 2
				// (SAS_PORT_TYPE_EXPANDER) the routing type, and any other value writes nothing
				// after the type. For example, type 2 with routing 3 writes the frame, the int 2,
				// then the int 3.
				int selector = this.portType.getValue();
				switch (selector)
				{
				case 1:
				{
					this.portIdentifier.xdrEncode(xdros);
					break;
				}
				case 2:
				{
					this.routingType.xdrEncode(xdros);
					break;
				}
				}
				// Closes the frame opened by prepareLength, whichever arm was taken.
				xdros.setLength(lengthstartPos);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			unchecked
			{
				// The type and its arm are read without comparing the position to endPos first, so
				// the frame must contain them.
				int endPos = xdris.getInt() + xdris.getPosition();
				this.portType.xdrDecode(xdris);
				// The arm not chosen keeps whatever it held before, so after decoding type 1 the
				// routingType still holds any earlier value.
				int selector = this.portType.getValue();
				switch (selector)
				{
				case 1:
				{
					this.portIdentifier.xdrDecode(xdris);
					break;
				}
				case 2:
				{
					this.routingType.xdrDecode(xdris);
					break;
				}
				}
				// Skips any bytes in the frame past the decoded arm.
				xdris.skip(endPos - xdris.getPosition());
			}
		}

		// The nested objects are copied through their own copy constructors.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortTypeData(SasPortTypeData sptd) : base()
		{
			unchecked
			{
				this.portType = new SasPortType();
				this.portIdentifier = new SasAddress();
				this.routingType = new SasRoutingType();
				// Both arms are copied whatever the type, so the copy also keeps the unused field.
				this.portType = new SasPortType(sptd.portType);
				this.portIdentifier = new SasAddress(sptd.portIdentifier);
				this.routingType = new SasRoutingType(sptd.routingType);
			}
		}

		public virtual SasPortType getPortType()
		{
			return this.portType;
		}

		public virtual void setPortType(SasPortType spt)
		{
			this.portType = spt;
		}

		public virtual SasAddress getPortIdentifier()
		{
			return this.portIdentifier;
		}

		public virtual void setPortIdentifier(SasAddress sa)
		{
			this.portIdentifier = sa;
		}

		public virtual SasRoutingType getRoutingType()
		{
			return this.routingType;
		}

		public virtual void setRoutingType(SasRoutingType srt)
		{
			this.routingType = srt;
		}

		public static implicit operator java.io.Serializable(SasPortTypeData obj)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SasPortTypeData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
