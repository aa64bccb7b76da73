/*
 * Holds eight arrays of storage objects and converts them to and from an XDR stream, with .NET
 * serialization hooks alongside. Encoding writes each array as a count followed by each element's
 * own encoding, between prepareLength and setLength. Decoding reads a leading int as the byte
 * length of the record and fills the arrays in the same fixed order, but only while bytes remain.
 * It then skips whatever is left, so a record with fewer or more trailing arrays still decodes.
 * Encode and decode must keep the same field order.
 */
using System;
using System.Runtime.CompilerServices;

using devmgr.versioned.jrpc;

using IKVM.Attributes;

using ikvm.@internal;


namespace devmgr.versioned.symbol
{

	[Implements(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable]
	public class StoragePoolBundle : global::java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StoragePoolBundle()
		{
		}

		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int j, k;
			// i is handed back to setLength after the last array, so the length slot opened here
			// covers every array written in between.
			int i = xdros.prepareLength();
			// A null array is written as count 0, so after a round trip it comes back as an empty
			// array, not null.
			j = saPortGroup == null ? 0 : saPortGroup.Length;
			xdros.putInt(j);
			for (k = 0; k < j; k++)
			{
				// Every element must be non-null, or encoding throws a NullReferenceException part
				// way through the stream.
				saPortGroup[k].xdrEncode(xdros);
			}
			j = saPort == null ? 0 : saPort.Length;
			xdros.putInt(j);
			for (k = 0; k < j; k++)
			{
				saPort[k].xdrEncode(xdros);
			}
			j = cluster == null ? 0 : cluster.Length;
			xdros.putInt(j);
			for (k = 0; k < j; k++)
			{
				cluster[k].xdrEncode(xdros);
			}
			j = host == null ? 0 : host.Length;
			xdros.putInt(j);
			for (k = 0; k < j; k++)
			{
				host[k].xdrEncode(xdros);
			}
			j = hostPort == null ? 0 : hostPort.Length;
			xdros.putInt(j);
			for (k = 0; k < j; k++)
			{
				hostPort[k].xdrEncode(xdros);
			}
			j = lunMapping == null ? 0 : lunMapping.Length;
			xdros.putInt(j);
			for (k = 0; k < j; k++)
			{
				lunMapping[k].xdrEncode(xdros);
			}
			j = initiator == null ? 0 : initiator.Length;
			xdros.putInt(j);
			for (k = 0; k < j; k++)
			{
				initiator[k].xdrEncode(xdros);
			}
			j = target == null ? 0 : target.Length;
			xdros.putInt(j);
			for (k = 0; k < j; k++)
			{
				target[k].xdrEncode(xdros);
			}
			xdros.setLength(i);
		}

		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int j, l;
			// Turns the leading length into an absolute end offset: getInt runs first, so if it
			// reads 40 and the position is then 104, i is 144.
			int i = xdris.getInt() + xdris.getPosition();
			// Each guard lets a shorter record leave out trailing arrays; a field with no bytes
			// left for it keeps its current value, which is null on a new instance.
			if (xdris.getPosition() < i)
			{
				j = readCount(xdris, i);
				saPortGroup = new SAPortGroup[j];
				for (l = 0; l < j; l++)
				{
					saPortGroup[l] = new SAPortGroup();
					saPortGroup[l].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < i)
			{
				j = readCount(xdris, i);
				saPort = new SAPort[j];
				for (l = 0; l < j; l++)
				{
					saPort[l] = new SAPort();
					saPort[l].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < i)
			{
				j = readCount(xdris, i);
				cluster = new Cluster[j];
				for (l = 0; l < j; l++)
				{
					cluster[l] = new Cluster();
					cluster[l].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < i)
			{
				j = readCount(xdris, i);
				host = new Host[j];
				for (l = 0; l < j; l++)
				{
					host[l] = new Host();
					host[l].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < i)
			{
				j = readCount(xdris, i);
				hostPort = new HostPort[j];
				for (l = 0; l < j; l++)
				{
					hostPort[l] = new HostPort();
					hostPort[l].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < i)
			{
				j = readCount(xdris, i);
				lunMapping = new LUNMapping[j];
				for (l = 0; l < j; l++)
				{
					lunMapping[l] = new LUNMapping();
					lunMapping[l].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < i)
			{
				j = readCount(xdris, i);
				initiator = new Initiator[j];
				for (l = 0; l < j; l++)
				{
					initiator[l] = new Initiator();
					initiator[l].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < i)
			{
				j = readCount(xdris, i);
				target = new Target[j];
				for (l = 0; l < j; l++)
				{
					target[l] = new Target();
					target[l].xdrDecode(xdris);
				}
			}
			// Moves past bytes for fields this class does not read, leaving the stream at the
			// record's end for whatever follows.
			xdris.skip(i - xdris.getPosition());
		}

		// Rejects a negative count, or one larger than the bytes left before end, before any array
		// is allocated: with end 144, position 110 and a count of 50, it throws, since only 34
		// bytes remain.
		private static int readCount(XDRInputStream xdris, int end)
		{
			int n = xdris.getInt();
			if (n < 0 || n > end - xdris.getPosition())
			{
				throw new global::System.IO.InvalidDataException("Array length out of range: " + n);
			}
			return n;
		}

		// Shallow copy: both instances share the same arrays, so changing an element through one
		// shows through the other.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StoragePoolBundle(StoragePoolBundle spb)
		{
			saPortGroup = spb.saPortGroup;
			saPort = spb.saPort;
			cluster = spb.cluster;
			host = spb.host;
			hostPort = spb.hostPort;
			lunMapping = spb.lunMapping;
			initiator = spb.initiator;
			target = spb.target;
		}

		// Getters return the stored array itself and setters keep the caller's array, with no copy
		// either way.
		public virtual SAPortGroup[] getSaPortGroup()
		{
			return saPortGroup;
		}

		public virtual void setSaPortGroup(SAPortGroup[] sapgarr)
		{
			saPortGroup = sapgarr;
		}

		public virtual SAPort[] getSaPort()
		{
			return saPort;
		}

		public virtual void setSaPort(SAPort[] saparr)
		{
			saPort = saparr;
		}

		public virtual Cluster[] getCluster()
		{
			return cluster;
		}

		public virtual void setCluster(Cluster[] carr)
		{
			cluster = carr;
		}

		public virtual Host[] getHost()
		{
			return host;
		}

		public virtual void setHost(Host[] harr)
		{
			host = harr;
		}

		public virtual HostPort[] getHostPort()
		{
			return hostPort;
		}

		public virtual void setHostPort(HostPort[] hparr)
		{
			hostPort = hparr;
		}

		public virtual LUNMapping[] getLunMapping()
		{
			return lunMapping;
		}

		public virtual void setLunMapping(LUNMapping[] lunmarr)
		{
			lunMapping = lunmarr;
		}

		public virtual Initiator[] getInitiator()
		{
			return initiator;
		}

		public virtual void setInitiator(Initiator[] iarr)
		{
			initiator = iarr;
		}

		public virtual Target[] getTarget()
		{
			return target;
		}

		public virtual void setTarget(Target[] tarr)
		{
			target = tarr;
		}

		private SAPortGroup[] saPortGroup;

		private SAPort[] saPort;

		private Cluster[] cluster;

		private Host[] host;

		private HostPort[] hostPort;

		private LUNMapping[] lunMapping;

		private Initiator[] initiator;

		private Target[] target;

		private const long serialVersionUID = 1L;

		// Wraps the instance in the java.io.Serializable value so it can be passed where that type
		// is expected.
		public static implicit operator global::java.io.Serializable(StoragePoolBundle value)
		{
			global::java.io.Serializable result = default(global::java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		}

		// Hands the object's state to the IKVM runtime serializer; the protected constructor below
		// restores it with readObject.
		[HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo si, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, si);
		}

		// The explicit interface member forwards to the protected virtual method, so a subclass
		// that overrides it changes what ISerializable writes.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected StoragePoolBundle(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, si);
		}
	}

}
