using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
    
    [Serializable()]
	public class Component : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ComponentTypeData componentData;
		
		private byte[] reserved1;
		
		private byte[] reserved2;
		
		private const long serialVersionUID = 1L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Component()
		{
			componentData = new ComponentTypeData();
		}
		
		/// <summary>
		/// Copies the source's componentData through its own copy constructor, replacing the
		/// ComponentTypeData allocated first; the reserved arrays are shared, not duplicated.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Component(Component c)
		{
			componentData = new ComponentTypeData();
			
			componentData = new ComponentTypeData(c.componentData);
			reserved1 = c.reserved1;
			reserved2 = c.reserved2;
		}
		
		public virtual ComponentTypeData getComponentData()
		{
			return componentData;
		}
		
		public virtual void  setComponentData(ComponentTypeData ctd)
		{
			componentData = ctd;
		}
		
		public virtual byte[] getReserved1()
		{
			return reserved1;
		}
		
		public virtual void  setReserved1(byte[] barr)
		{
			reserved1 = barr;
		}
		
		public virtual byte[] getReserved2()
		{
			return reserved2;
		}
		
		public virtual void  setReserved2(byte[] barr)
		{
			reserved2 = barr;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Field order here must match the order of reads in xdrDecode, because decoding is
			// positional.
			int length = xdros.prepareLength();
			
			componentData.xdrEncode(xdros);
			// Twelve fixed bytes; decode reads back exactly twelve, so reserved1 has to be that
			// size.
			xdros.putFixedOpaque(reserved1, 12);
			// Unlike reserved1, this is length-prefixed and may have any size.
			xdros.putVariableOpaque(reserved2);
			xdros.setLength(length);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// End of this record as an absolute position, used to stop reading early and to skip
			// unread trailing bytes.
			int sentinel = xdris.getInt() + xdris.getPosition();
			// The nested record carries its own length prefix and sentinel, so it consumes exactly
			// its own bytes.
			if (xdris.getPosition() < sentinel)
				componentData.xdrDecode(xdris);
			if (xdris.getPosition() < sentinel)
				reserved1 = xdris.getFixedOpaque(12);
			if (xdris.getPosition() < sentinel)
				reserved2 = xdris.getVariableOpaque();
			xdris.skip(sentinel - xdris.getPosition());
		}
		#region ISerializable Members
		/// <summary>
		/// Method to serialize object attributes for .Net binary serializer
		/// </summary>
		/// <param name="info">The instance of SerializationInfo used to serialize the object.</param>
		/// <param name="context">The source and destination context for the serialization.</param>
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		#endregion
		
		/// <summary>
		/// Used to deserialize the object
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		protected Component(SerializationInfo info, StreamingContext context) : base()
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		public static implicit operator java.io.Serializable(Component value)
		{
			 return java.io.Serializable.Cast(value);
		}
	}
}
