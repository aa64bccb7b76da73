/*
 * Carries a return code and, on success, an array of port partition tables in a length-prefixed
 * XDR body. The array count and tables are written and read only when the return code's value is
 * 1; for any other value the body holds just the return code. Each table encodes and decodes
 * itself through IbPortPartitionTable's own methods, so this class adds only the count and the
 * loop.
 */
namespace devmgr.versioned.symbol {
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile((string) null)]
	public class IbPortPartitionTablesReturned : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable, ReturnCodeType {
		private ReturnCode returnCode;
		// Null until set or decoded, and left untouched by xdrDecode when the return code is not
		// 1.
		private IbPortPartitionTable[] portPartitionTables;
		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbPortPartitionTablesReturned() {
			returnCode = new ReturnCode();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IbPortPartitionTablesReturned(IbPortPartitionTablesReturned ipptr) {
			returnCode = new ReturnCode();
			returnCode = new ReturnCode(ipptr.returnCode);
			// The array itself is shared with the source; only the return code is copied.
			portPartitionTables = ipptr.portPartitionTables;
		}

		public virtual ReturnCode getReturnCode() {
			return returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc) {
			returnCode = rc;
		}

		public virtual IbPortPartitionTable[] getPortPartitionTables() {
			return portPartitionTables;
		}

		public virtual void setPortPartitionTables(IbPortPartitionTable[] ipptarr) {
			portPartitionTables = ipptarr;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
			int i = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// A null array is written as a count of 0, so the reader gets an empty array rather
			// than null.
			if (returnCode.getValue() == 1) {
				int j = ((portPartitionTables != null) ? portPartitionTables.Length : 0);
				xdros.putInt(j);
				int k = 0;
				while (k < j) {
					portPartitionTables[k].xdrEncode(xdros);
					k++;
				}
			}
			xdros.setLength(i);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
			int i = xdris.getInt() + xdris.getPosition();
			// The return code is read without checking the body end, unlike the guarded field
			// reads in IbPortPartitionTable.
			returnCode.xdrDecode(xdris);
			if (returnCode.getValue() == 1) {
				int j = xdris.getInt();
				// Each table begins with its own length int, so it takes at least four bytes. A
				// count above the remaining bytes divided by four, or a negative count, throws
				// before allocating. For example, 40 bytes left allow at most 10 tables.
				if (j < 0 || j > (i - xdris.getPosition()) / 4) {
					throw new System.IO.InvalidDataException("portPartitionTables count out of range: " + j);
				}
				portPartitionTables = new IbPortPartitionTable[j];
				int k = 0;
				while (k < j) {
					// Each slot gets a fresh table first, since IbPortPartitionTable.xdrDecode
					// fills an existing object rather than creating one.
					portPartitionTables[k] = new IbPortPartitionTable();
					portPartitionTables[k].xdrDecode(xdris);
					k++;
				}
			}
			// Moves the stream to the body end, so bytes the loop did not consume do not shift the
			// next object.
			xdris.skip(i - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(IbPortPartitionTablesReturned obj) {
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
		protected IbPortPartitionTablesReturned(SerializationInfo info, StreamingContext context) {
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
