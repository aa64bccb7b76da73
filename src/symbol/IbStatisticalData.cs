/*
 * Groups a controller reference with baselined statistics and point-in-time statistics, and
 * encodes the three parts, in that order, inside one length-prefixed XDR record. The decoder reads
 * the length and then decodes each part only while bytes of the record remain, so a shorter record
 * leaves the later parts as they were; it then skips to the record's end. The default constructor
 * creates all three parts, so decoding into a fresh object has objects to fill. The accessors hand
 * out and accept those part objects by reference.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Timers;

using IKVM.Attributes;

using devmgr.versioned.jrpc;


namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	[Serializable]
	public class IbStatisticalData : Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public IbStatisticalData()
		{
			this.controller = new ControllerRef();
			this.baselinedStats = new IbBaselinedStatistics();
			this.pitStats = new IbPointInTimeStatistics();
		}
		
		// The fresh parts are overwritten immediately by copies of the source's parts, so the
		// copy shares none of the three parts with the source.
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public IbStatisticalData(IbStatisticalData isd)
		{
			this.controller = new ControllerRef();
			this.baselinedStats = new IbBaselinedStatistics();
			this.pitStats = new IbPointInTimeStatistics();
			this.controller = new ControllerRef(isd.controller);
			this.baselinedStats = new IbBaselinedStatistics(isd.baselinedStats);
			this.pitStats = new IbPointInTimeStatistics(isd.pitStats);
		}
		
		public virtual ControllerRef getController()
		{
			return this.controller;
		}
		
		// Stores the given object without copying it, so later changes made by the caller show up
		// in this record.
		public virtual void setController(ControllerRef cr)
		{
			this.controller = cr;
		}
		
		public virtual IbBaselinedStatistics getBaselinedStats()
		{
			return this.baselinedStats;
		}
		
		public virtual void setBaselinedStats(IbBaselinedStatistics ibs)
		{
			this.baselinedStats = ibs;
		}
		
		public virtual IbPointInTimeStatistics getPitStats()
		{
			return this.pitStats;
		}
		
		public virtual void setPitStats(IbPointInTimeStatistics ipits)
		{
			this.pitStats = ipits;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The position from prepareLength is passed to setLength once the three parts are
			// written, which gives the leading int that xdrDecode reads as the body length.
			int pointer = xdros.prepareLength();
			// The order controller, baselined, point-in-time must match the order xdrDecode uses,
			// and all three parts must be non-null here.
			this.controller.xdrEncode(xdros);
			this.baselinedStats.xdrEncode(xdros);
			this.pitStats.xdrEncode(xdros);
			xdros.setLength(pointer);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// If a record's body ends right after the controller, both later tests fail, and
			// baselinedStats and pitStats keep the objects they already held.
			if (xdris.getPosition() < end)
			{
				this.controller.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.baselinedStats.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.pitStats.xdrDecode(xdris);
			}
			// Passes over any trailing bytes, such as parts that a longer record adds, so the next
			// read starts after this record.
			xdris.skip(end - xdris.getPosition());
		}
		
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected IbStatisticalData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private ControllerRef controller;
		private IbBaselinedStatistics baselinedStats;
		private IbPointInTimeStatistics pitStats;
		private const long serialVersionUID = 1L;
	}
}
