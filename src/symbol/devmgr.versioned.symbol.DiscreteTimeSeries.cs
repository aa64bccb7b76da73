/*
 * Holds one series of long samples together with a controller reference and a wrap count, and
 * moves them through a length-prefixed XDR record. xdrEncode reserves a length slot, writes
 * controllerRef, wrapCount, the sample count and each sample, then fills in the length. xdrDecode
 * reads that length first and uses it as a fence: it reads each field only while the position is
 * still inside the record, then skips whatever is left. Encoding needs controllerRef to be
 * non-null, and both public constructors set it.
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
	public class DiscreteTimeSeries : java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiscreteTimeSeries()
		{
			controllerRef = new ControllerRef();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiscreteTimeSeries(DiscreteTimeSeries dts)
		{
			controllerRef = new ControllerRef();
			// The controller reference is copied, not shared. The series array is shared with the
			// source, so a change to its elements shows in both objects.
			controllerRef = new ControllerRef(dts.controllerRef);
			wrapCount = dts.@wrapCount;
			series = dts.@series;
		}
		
		public virtual ControllerRef getControllerRef()
		{
			return controllerRef;
		}
		
		public virtual void setControllerRef(ControllerRef cr)
		{
			controllerRef = cr;
		}
		
		public virtual int getWrapCount()
		{
			return wrapCount;
		}
		
		public virtual void setWrapCount(int i)
		{
			wrapCount = i;
		}
		
		public virtual long[] getSeries()
		{
			return series;
		}
		
		public virtual void setSeries(long[] larr)
		{
			series = larr;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength returns a marker that setLength uses once the body is written, so the
			// prefix covers everything from controllerRef to the last sample.
			int i = xdros.prepareLength();
			controllerRef.xdrEncode(xdros);
			xdros.putInt(wrapCount);
			// A null series is written as count 0, so it decodes as an empty array rather than
			// null; series {5, 9} is written as count 2, then 5, then 9.
			int count = (series != null?series.Length:0);
			xdros.putInt(count);
			{
				int index = 0;
				while (index < count)
				{
					xdros.putLong(series[index]);
					index++;
				}
			}
			xdros.setLength(i);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// i is the absolute end of the record: the length word plus the position just after
			// reading it. If the length is 0, i equals the position, no field is read and the skip
			// moves by 0.
			int i = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < i)
				controllerRef.xdrDecode(xdris);
			if (xdris.getPosition() < i)
				wrapCount = xdris.getInt();
			// The fence is checked once, before the count. The samples themselves are read without
			// comparing against i, and a count of 0 or below yields an empty array.
			if (xdris.getPosition() < i)
			{
				int count = xdris.getInt();
				List<long> items = new List<long>();
				int index = 0;
				while (index < count)
				{
					items.Add(xdris.getLong());
					index++;
				}
				series = items.ToArray();
			}
			// Fields not reached keep their current values, and bytes past the last known field
			// are skipped, so the stream always ends at i.
			xdris.skip(i - xdris.getPosition());
		}
		
		public static implicit operator global::java.io.Serializable(DiscreteTimeSeries _dummy)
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
		protected DiscreteTimeSeries(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private ControllerRef controllerRef;
        private int wrapCount;
        private long[] series;
        
        private const long serialVersionUID = 1L;
    }
}
