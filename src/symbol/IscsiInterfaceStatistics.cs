/*
 * Holds three statistics arrays (Ethernet port, TCP and IP endpoint) and moves them to and from an
 * XDR stream as one length-prefixed record. xdrEncode writes each array as an element count
 * followed by its elements. xdrDecode reads the arrays back in the same order and stops at the
 * record's end, so a shorter record leaves the later arrays untouched. Each element type encodes
 * and decodes its own items; TcpStatisticalData is one of them. The ISerializable members hand
 * .NET serialization over to IKVM's Java-style object serialization.
 */
using System;

namespace devmgr.versioned.symbol
{
	
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public class IscsiInterfaceStatistics : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Null is allowed here. xdrEncode writes it as a count of zero, so after a round trip it
		// comes back as an empty array, not null.
		private global::devmgr.versioned.symbol.EthernetPortStatistics[] ethernetPortStats;

		
		private global::devmgr.versioned.symbol.TcpStatisticalData[] tcpStats;

		
		private global::devmgr.versioned.symbol.IpEndpointStatistics[] ipStats;

		
		// Java serialization version identifier. Changing it makes forms serialized under the old
		// value unreadable.
		private const long serialVersionUID = (long) 1;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IscsiInterfaceStatistics()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IscsiInterfaceStatistics(global::devmgr.versioned.symbol.IscsiInterfaceStatistics iis)
		{
			this.ethernetPortStats = iis.ethernetPortStats;
			this.tcpStats = iis.tcpStats;
			this.ipStats = iis.ipStats;
		}

		public virtual global::devmgr.versioned.symbol.EthernetPortStatistics[] getEthernetPortStats()
		{
			// Returns the stored array itself, so changes made through it show up in this object.
			return this.ethernetPortStats;
		}

		public virtual void setEthernetPortStats(global::devmgr.versioned.symbol.EthernetPortStatistics[] epsarr)
		{
			this.ethernetPortStats = epsarr;
		}

		public virtual global::devmgr.versioned.symbol.TcpStatisticalData[] getTcpStats()
		{
			return this.tcpStats;
		}

		public virtual void setTcpStats(global::devmgr.versioned.symbol.TcpStatisticalData[] tsdarr)
		{
			this.tcpStats = tsdarr;
		}

		public virtual global::devmgr.versioned.symbol.IpEndpointStatistics[] getIpStats()
		{
			return this.ipStats;
		}

		public virtual void setIpStats(global::devmgr.versioned.symbol.IpEndpointStatistics[] iesarr)
		{
			this.ipStats = iesarr;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The mark from prepareLength goes to setLength once all three arrays are written.
			// That brackets the body with the length prefix that xdrDecode reads first.
			int lengthMark = xdros.prepareLength();
			// The block order is fixed: Ethernet, then TCP, then IP, the order xdrDecode reads
			// them in. Reordering these blocks breaks decoding.
			int count = (this.ethernetPortStats != null) ? this.ethernetPortStats.Length : 0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				// Elements must be non-null, since each one writes itself through its own
				// xdrEncode.
				this.ethernetPortStats[i].xdrEncode(xdros);
			}
			count = ((this.tcpStats != null) ? this.tcpStats.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.tcpStats[i].xdrEncode(xdros);
			}
			count = ((this.ipStats != null) ? this.ipStats.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.ipStats[i].xdrEncode(xdros);
			}
			xdros.setLength(lengthMark);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt runs before getPosition, so end is the position just past the length int plus
			// that length. A length of 64, read with the stream then at 200, gives end 264.
			int end = xdris.getInt() + xdris.getPosition();
			// Each array is read only if bytes remain. A record written with fewer arrays
			// therefore leaves the later fields with their current values.
			if (xdris.getPosition() < end)
			{
				// The count is checked against the bytes still left before any element is built,
				// so a corrupt count fails at once instead of looping.
				int count = checkCount(xdris.getInt(), end - xdris.getPosition());
				global::System.Collections.Generic.List<global::devmgr.versioned.symbol.EthernetPortStatistics> items = new global::System.Collections.Generic.List<global::devmgr.versioned.symbol.EthernetPortStatistics>();
				for (int i = 0; i < count; i++)
				{
					global::devmgr.versioned.symbol.EthernetPortStatistics item = new global::devmgr.versioned.symbol.EthernetPortStatistics();
					item.xdrDecode(xdris);
					items.Add(item);
				}
				// The field is replaced by a new array and is never merged with the old contents.
				this.ethernetPortStats = items.ToArray();
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris.getInt(), end - xdris.getPosition());
				global::System.Collections.Generic.List<global::devmgr.versioned.symbol.TcpStatisticalData> items = new global::System.Collections.Generic.List<global::devmgr.versioned.symbol.TcpStatisticalData>();
				for (int i = 0; i < count; i++)
				{
					global::devmgr.versioned.symbol.TcpStatisticalData item = new global::devmgr.versioned.symbol.TcpStatisticalData();
					item.xdrDecode(xdris);
					items.Add(item);
				}
				this.tcpStats = items.ToArray();
			}
			if (xdris.getPosition() < end)
			{
				int count = checkCount(xdris.getInt(), end - xdris.getPosition());
				global::System.Collections.Generic.List<global::devmgr.versioned.symbol.IpEndpointStatistics> items = new global::System.Collections.Generic.List<global::devmgr.versioned.symbol.IpEndpointStatistics>();
				for (int i = 0; i < count; i++)
				{
					global::devmgr.versioned.symbol.IpEndpointStatistics item = new global::devmgr.versioned.symbol.IpEndpointStatistics();
					item.xdrDecode(xdris);
					items.Add(item);
				}
				this.ipStats = items.ToArray();
			}
			// Skips whatever lies between the last field read and end, such as extra fields a
			// longer record carries, leaving the stream at the next record.
			xdris.skip(end - xdris.getPosition());
		}

		// Accepts counts from 0 up to remaining inclusive. With 40 bytes left, a count of 40
		// passes, while 50 or -1 throws IllegalArgumentException.
		private static int checkCount(int count, int remaining)
		{
			if (count < 0 || count > remaining)
			{
				throw new global::java.lang.IllegalArgumentException("array count out of range: " + count);
			}
			return count;
		}

		// Lets the object be passed wherever java.io.Serializable is expected.
		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.IscsiInterfaceStatistics statistics)
		{
			return java.io.Serializable.Cast(statistics);
		}

		// Serializes through IKVM's Java serialization. The explicit interface method below
		// forwards here, so a subclass override is the one that runs.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object) this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// .NET deserialization uses this constructor to rebuild the object through IKVM's
		// readObject, the counterpart of GetObjectData.
		[global::IKVM.Attributes.HideFromJava]
		protected IscsiInterfaceStatistics(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
	}
}
