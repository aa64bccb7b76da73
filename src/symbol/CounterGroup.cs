/*
 * Holds one of four kinds of counter group, chosen by a CounterGroupType, and carries it in a
 * length-prefixed XDR encoding as well as through Java and .NET serialization. All four member
 * objects exist from construction. xdrEncode writes the type value and then only the member that
 * value selects. xdrDecode reads the type, fills only that member, and then skips to the end of
 * the body. Members that are not selected keep whatever they held before, so only the member
 * matching getGroupType() reflects decoded data.
 */
using System;
using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class CounterGroup : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CounterGroup()
		{
			// Creating every member up front lets encode and decode call into whichever one the
			// type selects without a null check.
			groupType = new CounterGroupType();
			drvCounterGroup = new DriveCounterGroup();
			implCounterGroup = new ImplementationCounterGroup();
			ioCounterGroup = new IoCounterGroup();
			volCounterGroup = new VolumeCounterGroup();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CounterGroup(CounterGroup cg)
		{
			groupType = new CounterGroupType();
			drvCounterGroup = new DriveCounterGroup();
			implCounterGroup = new ImplementationCounterGroup();
			ioCounterGroup = new IoCounterGroup();
			volCounterGroup = new VolumeCounterGroup();
			// The copy clones the source's member objects through their own copy constructors,
			// replacing the ones just created.
			groupType = new CounterGroupType(cg.groupType);
			drvCounterGroup = new DriveCounterGroup(cg.drvCounterGroup);
			implCounterGroup = new ImplementationCounterGroup(cg.implCounterGroup);
			ioCounterGroup = new IoCounterGroup(cg.ioCounterGroup);
			volCounterGroup = new VolumeCounterGroup(cg.volCounterGroup);
		} 

		public virtual CounterGroupType getGroupType()
		{
			return groupType;
		} 
		/// <summary>
		/// The setters store the given object itself, not a copy. Encode and decode both call into
		/// groupType and the selected member, so those must be non-null.
		/// </summary>
		public virtual void setGroupType(CounterGroupType cgt)
		{
			groupType = cgt;
		} 
		public virtual DriveCounterGroup getDrvCounterGroup()
		{
			return drvCounterGroup;
		} 
		public virtual void setDrvCounterGroup(DriveCounterGroup dcg)
		{
			drvCounterGroup = dcg;
		} 
		public virtual ImplementationCounterGroup getImplCounterGroup()
		{
			return implCounterGroup;
		} 
		public virtual void setImplCounterGroup(ImplementationCounterGroup icg)
		{
			implCounterGroup = icg;
		} 
		public virtual IoCounterGroup getIoCounterGroup()
		{
			return ioCounterGroup;
		} 
		public virtual void setIoCounterGroup(IoCounterGroup icg)
		{
			ioCounterGroup = icg;
		} 
		public virtual VolumeCounterGroup getVolCounterGroup()
		{
			return volCounterGroup;
		} 
		public virtual void setVolCounterGroup(VolumeCounterGroup vcg)
		{
			volCounterGroup = vcg;
		} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(typeof(devmgr.versioned.jrpc.RPCError))]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int _length = xdros.prepareLength();
			((XDRType) groupType).xdrEncode(xdros);
            // A type value outside the four constants writes nothing after the type itself; e.g. a
            // value of 2 encodes only ioCounterGroup.
            switch (groupType.getValue())
            {

                case CounterGroupType.COUNTER_GROUP_DRIVE:
                    ((XDRType)drvCounterGroup).xdrEncode(xdros);
                    break;
                case CounterGroupType.COUNTER_GROUP_IMPLEMENTATION:
                    ((XDRType)implCounterGroup).xdrEncode(xdros);
                    break;
                case CounterGroupType.COUNTER_GROUP_IO:
                    ((XDRType)ioCounterGroup).xdrEncode(xdros);
                    break;
                case CounterGroupType.COUNTER_GROUP_VOLUME:
                    ((XDRType)volCounterGroup).xdrEncode(xdros);
                    break;
            }
			xdros.setLength(_length);
		} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(typeof(devmgr.versioned.jrpc.RPCError))]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Absolute position where the body ends, computed after the length int has been read.
			int _endPos = xdris.getInt() + xdris.getPosition();
			((XDRType) groupType).xdrDecode(xdris);
            // The type must be decoded before this switch, because the switch depends on it. The
            // type is decoded into the existing groupType object.
            switch (groupType.getValue())
            {
                case CounterGroupType.COUNTER_GROUP_DRIVE:
                    ((XDRType)drvCounterGroup).xdrDecode(xdris);
                    break;
                case CounterGroupType.COUNTER_GROUP_IMPLEMENTATION:
                    ((XDRType)implCounterGroup).xdrDecode(xdris);
                    break;
                case CounterGroupType.COUNTER_GROUP_IO:
                    ((XDRType)ioCounterGroup).xdrDecode(xdris);
                    break;
                case CounterGroupType.COUNTER_GROUP_VOLUME:
                    ((XDRType)volCounterGroup).xdrDecode(xdris);
                    break;
            }
			// Skipping to _endPos moves past any bytes the chosen member did not read, including
			// the whole body of an unknown type.
			xdris.skip(_endPos - xdris.getPosition());
		} 
		private CounterGroupType groupType;

		private DriveCounterGroup drvCounterGroup;

		private ImplementationCounterGroup implCounterGroup;

		private IoCounterGroup ioCounterGroup;

		private VolumeCounterGroup volCounterGroup;
		private const long serialVersionUID = 1L;

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Delegates to IKVM's writeObject, and the protected constructor below does the
			// matching readObject.
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[IKVM.Attributes.HideFromJava]
		protected CounterGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
		    this.GetObjectData(info, context);
		}
	}
}
