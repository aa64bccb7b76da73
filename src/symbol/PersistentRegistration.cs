/*
 * Holds one persistent registration: a volume reference, a LUN, cluster and host references, a
 * reservation type, a registrant list and a boolean flag. xdrEncode writes them in that order
 * inside a length-prefixed body; the LUN's place on the wire differs from its place among the
 * field declarations. xdrDecode reads each field only while the position is short of the body's
 * end, leaves the rest as they were, then skips any remainder. The copy constructor copies some
 * parts and shares others, as noted there.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class PersistentRegistration : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private AbstractVolRef volumeRef;

		private ClusterRef clusterRef;

		private HostRef hostRef;

		private ReservationTypeID reservationTypeID;

		private RegistrantList registrantList;

		// Sent as a plain int in second place, between the volume reference and the cluster
		// reference.
		private int lun;

		private bool ptpl_A;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PersistentRegistration()
		{
			// The object fields are created up front so xdrDecode can decode into them in place;
			// lun and ptpl_A start at 0 and false.
			volumeRef = new AbstractVolRef();
			clusterRef = new ClusterRef();
			hostRef = new HostRef();
			reservationTypeID = new ReservationTypeID();
			registrantList = new RegistrantList();
		}

		// The reference objects are copied; the reservation type and the registrant list are
		// shared with the source, so changing the list through either record affects both.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PersistentRegistration(PersistentRegistration pr)
		{
			volumeRef = new AbstractVolRef();
			clusterRef = new ClusterRef();
			hostRef = new HostRef();
			reservationTypeID = new ReservationTypeID();
			registrantList = new RegistrantList();
			volumeRef = new AbstractVolRef(pr.volumeRef);
			lun = pr.lun;
			clusterRef = new ClusterRef(pr.clusterRef);
			hostRef = new HostRef(pr.hostRef);
			reservationTypeID = pr.reservationTypeID;
			registrantList = pr.registrantList;
			ptpl_A = pr.ptpl_A;
		}

		public virtual AbstractVolRef getVolumeRef()
		{
			return volumeRef;
		}

		public virtual void setVolumeRef(AbstractVolRef avr)
		{
			volumeRef = avr;
		}

		public virtual int getLun()
		{
			return lun;
		}

		public virtual void setLun(int i)
		{
			lun = i;
		}

		public virtual ClusterRef getClusterRef()
		{
			return clusterRef;
		}

		public virtual void setClusterRef(ClusterRef cr)
		{
			clusterRef = cr;
		}

		public virtual HostRef getHostRef()
		{
			return hostRef;
		}

		public virtual void setHostRef(HostRef hr)
		{
			hostRef = hr;
		}

		public virtual ReservationTypeID getReservationTypeID()
		{
			return reservationTypeID;
		}

		public virtual void setReservationTypeID(ReservationTypeID rtid)
		{
			reservationTypeID = rtid;
		}

		public virtual RegistrantList getRegistrantList()
		{
			return registrantList;
		}

		public virtual void setRegistrantList(RegistrantList rl)
		{
			registrantList = rl;
		}

		public virtual bool getPtpl_A()
		{
			return ptpl_A;
		}

		public virtual void setPtpl_A(bool b)
		{
			// Goes through an int and back, so the stored value is the same as b.
			int num = (b ? 1 : 0);
			ptpl_A = num != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			volumeRef.xdrEncode(xdros);
			xdros.putInt(lun);
			clusterRef.xdrEncode(xdros);
			hostRef.xdrEncode(xdros);
			reservationTypeID.xdrEncode(xdros);
			registrantList.xdrEncode(xdros);
			xdros.putBoolean(ptpl_A);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// End of the body: the length plus the position after reading it. If a body decoded
			// into an existing record ends after the host reference, the reservation type,
			// registrant list and flag keep their previous values.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				volumeRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				lun = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				clusterRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				hostRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				reservationTypeID.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				registrantList.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				// Last field on the wire; on a fresh record it stays false when the body ends
				// before it.
				ptpl_A = xdris.getBoolean();
			}
			// Skips whatever follows the last decoded field inside the body, so the next item is
			// read from the right position.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected PersistentRegistration(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
