/*
 * Holds one iSCSI session's type, handle, two endpoints, negotiated settings and connection list,
 * and converts them to and from an XDR stream. xdrEncode writes these parts in a fixed order
 * inside a length-prefixed block, and xdrDecode reads them back in that same order until the block
 * ends. The order of calls in the two methods must stay matched.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class IscsiSession : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 1L;

		// Each part starts as a fresh default object and is decoded into in place, so it must be
		// non-null whenever xdrEncode or xdrDecode runs; connections alone starts as null.
		private IscsiSessionType type;
		private TargetSessionIdentifyingHandle tsih;
		private IscsiSessionEndpoints endpoints;
		private IscsiNegotiableSessionSettings negotiatedSettings;
		private IscsiConnection[] connections;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiSession()
		{
			type = new IscsiSessionType();
			tsih = new TargetSessionIdentifyingHandle();
			endpoints = new IscsiSessionEndpoints();
			negotiatedSettings = new IscsiNegotiableSessionSettings();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiSession(IscsiSession @is)
		{
			type = new IscsiSessionType();
			tsih = new TargetSessionIdentifyingHandle();
			endpoints = new IscsiSessionEndpoints();
			negotiatedSettings = new IscsiNegotiableSessionSettings();
			// The copy shares the source's part objects and connections array instead of cloning
			// them, so a change made through either instance shows in the other; the defaults
			// created just above are discarded.
			type = @is.type;
			tsih = @is.tsih;
			endpoints = @is.endpoints;
			negotiatedSettings = @is.negotiatedSettings;
			connections = @is.connections;
		}

		public virtual IscsiSessionType getType()
		{
			return type;
		}

		public virtual void setType(IscsiSessionType ist)
		{
			type = ist;
		}

		public virtual TargetSessionIdentifyingHandle getTsih()
		{
			return tsih;
		}

		public virtual void setTsih(TargetSessionIdentifyingHandle tsih)
		{
			this.tsih = tsih;
		}

		public virtual IscsiSessionEndpoints getEndpoints()
		{
			return endpoints;
		}

		public virtual void setEndpoints(IscsiSessionEndpoints ise)
		{
			endpoints = ise;
		}

		public virtual IscsiNegotiableSessionSettings getNegotiatedSettings()
		{
			return negotiatedSettings;
		}

		public virtual void setNegotiatedSettings(IscsiNegotiableSessionSettings inss)
		{
			negotiatedSettings = inss;
		}

		public virtual IscsiConnection[] getConnections()
		{
			return connections;
		}

		public virtual void setConnections(IscsiConnection[] icarr)
		{
			connections = icarr;
		}

		[Throws(typeof (RPCError))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			type.xdrEncode(xdros);
			tsih.xdrEncode(xdros);
			endpoints.xdrEncode(xdros);
			negotiatedSettings.xdrEncode(xdros);
			// A null array is written as count 0, so it decodes as an empty array rather than
			// null.
			int num2 = connections != null ? connections.Length : 0;
			xdros.putInt(num2);
			int num3 = 0;
			while (true)
			{
				if (num3 >= num2)
					break;
				connections[num3].xdrEncode(xdros);
				num3++;
			}
			// Fills the prefix reserved by prepareLength with the block's size, which xdrDecode
			// reads back to find where the block ends.
			xdros.setLength(num);
		}

		[Throws(typeof (RPCError))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// End of the block is the length prefix plus the position just after it; e.g. a prefix
			// of 40 read ending at position 100 gives 140. A part is decoded only while the
			// position is before that end, so a shorter block leaves the remaining parts at their
			// current values.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
				type.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				tsih.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				endpoints.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				negotiatedSettings.xdrDecode(xdris);
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// A count that is negative or larger than the bytes left in the block is rejected
				// before the array is allocated; e.g. at position 130 with end 140, a count of 20
				// throws.
				if (num2 < 0 || num2 > num - xdris.getPosition())
					throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("Invalid connection count: ").append(num2).toString());
				connections = new IscsiConnection[num2];
				int num3 = 0;
				while (true)
				{
					if (num3 >= num2)
						break;
					connections[num3] = new IscsiConnection();
					connections[num3].xdrDecode(xdris);
					num3++;
				}
			}
			// Moves past any bytes in the block that the known parts did not consume, so the
			// caller resumes right after it.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		// Forwards to the protected virtual method so subclasses can change what .NET
		// serialization writes.
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected IscsiSession(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(IscsiSession obj)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}
	}
}
