/*
 * Groups an observation time, an object reference and an array of DiscreteTimeSeries into one
 * length-prefixed XDR record. xdrEncode writes the time, the reference and a count, then each
 * series, and each series writes its own length-prefixed record nested inside this one. xdrDecode
 * reads in the same order and uses the outer length as a fence, so a shorter record leaves later
 * fields unchanged and any trailing bytes are skipped. objectRef must be non-null before encoding,
 * and both public constructors set it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.SourceFile((string)null)]
    [global::IKVM.Attributes.Implements(new string[] {
    "devmgr.versioned.jrpc.XDRType", 
    "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable]
	public class DiscreteTimeSeriesBundle : java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiscreteTimeSeriesBundle()
		{
			// Only objectRef is created here; dts stays null and observationTime stays 0, and
			// encoding a null dts writes count 0.
			objectRef = new ObjectReference();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiscreteTimeSeriesBundle(DiscreteTimeSeriesBundle dtsb)
		{
			objectRef = new ObjectReference();
			observationTime = dtsb.@observationTime;
			// The object reference is copied; the dts array is shared with the source, not copied.
			objectRef = new ObjectReference(dtsb.objectRef);
			dts = dtsb.dts;
		}
		
		public virtual long getObservationTime()
		{
			return observationTime;
		}
		
		public virtual void setObservationTime(long l)
		{
			observationTime = l;
		}
		
		public virtual ObjectReference getObjectRef()
		{
			return objectRef;
		}
		
		public virtual void setObjectRef(ObjectReference or)
		{
			objectRef = or;
		}
		
		public virtual DiscreteTimeSeries[] getDts()
		{
			return dts;
		}
		
		public virtual void setDts(DiscreteTimeSeries[] dtsarr)
		{
			dts = dtsarr;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The marker from prepareLength is passed to setLength after the last series, so the
			// prefix spans the whole bundle, nested series records included.
			int i = xdros.prepareLength();
			xdros.putLong(observationTime);
			objectRef.xdrEncode(xdros);
			int count = (dts != null?dts.Length:0);
			xdros.putInt(count);
			{
				int index = 0;
				while (index < count)
				{
					// Each element encodes itself with its own prefix, so a bundle of two series
					// writes count 2 followed by two complete series records.
					dts[index].xdrEncode(xdros);
					index++;
				}
			}
			xdros.setLength(i);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// End position of this record: the length word plus the position right after it.
			int i = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < i)
				observationTime = xdris.getLong();
			if (xdris.getPosition() < i)
				objectRef.xdrDecode(xdris);
			if (xdris.getPosition() < i)
			{
				int count = xdris.getInt();
				List<DiscreteTimeSeries> items = new List<DiscreteTimeSeries>();
				int index = 0;
				while (index < count)
				{
					// Each element gets a fresh DiscreteTimeSeries, which supplies its own
					// ControllerRef for its decode to fill. The element's own length fence keeps
					// the stream aligned for the next element.
					DiscreteTimeSeries item = new DiscreteTimeSeries();
					item.xdrDecode(xdris);
					items.Add(item);
					index++;
				}
				dts = items.ToArray();
			}
			// Lands the stream at the end of this record whether or not every field was read.
			xdris.skip(i - xdris.getPosition());
		}
		
		public static implicit operator global::java.io.Serializable(DiscreteTimeSeriesBundle _dummy)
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
		protected DiscreteTimeSeriesBundle(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private ObjectReference objectRef;
        private long observationTime;
        private DiscreteTimeSeries[] dts;
        
        private const long serialVersionUID = 1L;
    }
}
