/*
 * Holds one port's partition key table (a controller reference, a port number, two Guid values and
 * an int array of keys) and carries it over the jrpc XDR stream. xdrEncode writes a
 * length-prefixed body in the order controllerRef, portNumber, portGuid, tcaGuid, key count, keys.
 * xdrDecode reads the same order, stopping at the end position the prefix gives, so both methods
 * must change together.
 */
namespace devmgr.versioned.symbol {
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile((string) null)]
	public class IbPortPartitionTable : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
		private ControllerRef controllerRef;
		private Guid portGuid;
		private Guid tcaGuid;
		private int portNumber;
		// Null until set or decoded. xdrEncode writes null as a count of 0, so a round trip turns
		// null into an empty array.
		private int[] pkeys;
		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbPortPartitionTable() {
			controllerRef = new ControllerRef();
			portGuid = new Guid();
			tcaGuid = new Guid();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbPortPartitionTable(IbPortPartitionTable ippt) {
			controllerRef = new ControllerRef();
			portGuid = new Guid();
			tcaGuid = new Guid();
			// The reference fields are copied; the pkeys array is shared with the source, so
			// changing an element through one object is seen by the other.
			controllerRef = new ControllerRef(ippt.controllerRef);
			portNumber = ippt.portNumber;
			portGuid = new Guid(ippt.portGuid);
			tcaGuid = new Guid(ippt.tcaGuid);
			pkeys = ippt.pkeys;
		}

		public virtual ControllerRef getControllerRef() {
			return controllerRef;
		}

		public virtual void setControllerRef(ControllerRef cr) {
			controllerRef = cr;
		}

		public virtual int getPortNumber() {
			return portNumber;
		}

		public virtual void setPortNumber(int i) {
			portNumber = i;
		}

		public virtual Guid getPortGuid() {
			return portGuid;
		}

		public virtual void setPortGuid(Guid g) {
			portGuid = g;
		}

		public virtual Guid getTcaGuid() {
			return tcaGuid;
		}

		public virtual void setTcaGuid(Guid g) {
			tcaGuid = g;
		}

		public virtual int[] getPkeys() {
			return pkeys;
		}

		public virtual void setPkeys(int[] iarr) {
			pkeys = iarr;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
			// prepareLength marks the start of the body and setLength(i) completes it after the
			// last key. xdrDecode reads this leading int as the number of body bytes that follow
			// it.
			int i = xdros.prepareLength();
			controllerRef.xdrEncode(xdros);
			xdros.putInt(portNumber);
			portGuid.xdrEncode(xdros);
			tcaGuid.xdrEncode(xdros);
			int j = ((pkeys != null) ? pkeys.Length : 0);
			xdros.putInt(j);
			int k = 0;
			while (k < j) {
				xdros.putInt(pkeys[k]);
				k++;
			}
			xdros.setLength(i);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
			// The length int is read before getPosition is called, so i is the end of the body. A
			// prefix of 24 read at position 0 leaves the stream at 4 and gives i = 28.
			int i = xdris.getInt() + xdris.getPosition();
			// Each field is read only while the position is still inside the body, so a shorter
			// body leaves the later fields with their current values.
			if (xdris.getPosition() < i) {
				controllerRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i) {
				portNumber = xdris.getInt();
			}
			if (xdris.getPosition() < i) {
				portGuid.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i) {
				tcaGuid.xdrDecode(xdris);
			}
			if (xdris.getPosition() < i) {
				int j = xdris.getInt();
				// The count is bounded by the bytes left in the body at four per key. With 12
				// bytes left after the count, at most 3 keys are accepted, and a count of 5 or any
				// negative count throws before the array is allocated.
				if (j < 0 || j > (i - xdris.getPosition()) / 4) {
					throw new System.IO.InvalidDataException("pkeys count out of range: " + j);
				}
				pkeys = new int[j];
				int k = 0;
				while (k < j) {
					pkeys[k] = xdris.getInt();
					k++;
				}
			}
			// Skips any body bytes beyond the fields read here, so the next object in the stream
			// starts at i.
			xdris.skip(i - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(IbPortPartitionTable obj) {
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected IbPortPartitionTable(SerializationInfo info, StreamingContext context) {
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
