/*
 * Bundles an object reference, a StatStreamType and an int duration, and moves them through a
 * length-prefixed XDR record. xdrEncode writes the three inside the reserved length in that order.
 * xdrDecode reads the same order, taking each field only while the position is before the end
 * computed from the length word, then skips to that end. Both reference fields must be non-null
 * when encoding, and the public constructors ensure this.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.SourceFile((string)null)]
    [global::IKVM.Attributes.Implements(new string[] {
    "devmgr.versioned.jrpc.XDRType", 
    "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable]
	public class DiscreteTimeSeriesDescriptor : java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiscreteTimeSeriesDescriptor()
		{
			objectRef = new ObjectReference();
			// The stream type starts at value 0, which is STAT_STREAM_ACPU0; duration also starts
			// at 0.
			streamType = new StatStreamType();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiscreteTimeSeriesDescriptor(DiscreteTimeSeriesDescriptor dtsd)
		{
			objectRef = new ObjectReference();
			streamType = new StatStreamType();
			// The reference and the stream type are copied from the source, so a later setValue on
			// one stream type is not seen by the other.
			objectRef = new ObjectReference(dtsd.objectRef);
			streamType = new StatStreamType(dtsd.streamType);
			duration = dtsd.@duration;
		}
		
		public virtual ObjectReference getObjectRef()
		{
			return objectRef;
		}
		
		public virtual void setObjectRef(ObjectReference or)
		{
			objectRef = or;
		}
		
		public virtual StatStreamType getStreamType()
		{
			return streamType;
		}
		
		public virtual void setStreamType(StatStreamType sst)
		{
			streamType = sst;
		}
		
		public virtual int getDuration()
		{
			return duration;
		}
		
		public virtual void setDuration(int i)
		{
			duration = i;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int i = xdros.prepareLength();
			objectRef.xdrEncode(xdros);
			// StatStreamType writes a bare int, so only this record's outer prefix bounds it.
			streamType.xdrEncode(xdros);
			xdros.putInt(duration);
			xdros.setLength(i);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// i is the end position of the record. If the length word covers only the object
			// reference, the position reaches i after it, and streamType and duration keep their
			// current values.
			int i = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < i)
				objectRef.xdrDecode(xdris);
			if (xdris.getPosition() < i)
				streamType.xdrDecode(xdris);
			if (xdris.getPosition() < i)
				duration = xdris.getInt();
			// Skipping to i keeps the stream aligned for the next record even when this one holds
			// more than the three fields read here.
			xdris.skip(i - xdris.getPosition());
		}
		
		public static implicit operator global::java.io.Serializable(DiscreteTimeSeriesDescriptor _dummy)
		{
			global::java.io.Serializable _result = default(global::java.io.Serializable);
			_result.__n419d09ce27d40ccf8a2fb2a7 = _dummy;
			return _result;
		}
		
		[global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }
		
		[global::IKVM.Attributes.HideFromJava]
		protected DiscreteTimeSeriesDescriptor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private ObjectReference objectRef;
        private StatStreamType streamType;
        private int duration;
        
        private const long serialVersionUID = 1L;
    }
}
