/*
 * Holds a reply made of a return code and, only when that code's value is 1, an array of import
 * dependency types, and moves it to and from an XDR stream. Encoding wraps the body in a length
 * prefix: prepareLength returns a marker that setLength uses after the body is written. Decoding
 * reads that prefix to find where the body ends, reads the array only for return value 1, and then
 * skips whatever is left.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class ImportDependenciesReturned : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable, ReturnCodeType
	{
		public virtual devmgr.versioned.symbol.ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(devmgr.versioned.symbol.ReturnCode rc)
		{
			returnCode = rc;
		}

		public virtual devmgr.versioned.symbol.ImportDependencyType[] getDependencyTypes()
		{
			return dependencyTypes;
		}

		public virtual void setDependencyTypes(devmgr.versioned.symbol.ImportDependencyType[] idtarr)
		{
			dependencyTypes = idtarr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImportDependenciesReturned()
		{
			// dependencyTypes starts null here, and xdrEncode writes a null array as a count of
			// zero.
			returnCode = new devmgr.versioned.symbol.ReturnCode();
		}

		/// <summary>
		/// Copy constructor that clones the source's return code but shares its array, so changes
		/// to the array's elements through either object show in both.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImportDependenciesReturned(devmgr.versioned.symbol.ImportDependenciesReturned idr)
		{
			// This fresh ReturnCode is replaced at once by the copy on the next line.
			returnCode = new devmgr.versioned.symbol.ReturnCode();
			returnCode = new devmgr.versioned.symbol.ReturnCode(idr.returnCode);
			dependencyTypes = idr.dependencyTypes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int val = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// For any return value other than 1, only the return code is written and the array
			// field is ignored, whatever it holds.
			if (returnCode.getValue() == 1)
			{
				// Null and empty both go out as count 0, so after a round trip a null array comes
				// back as an empty one.
				int count = dependencyTypes != null ? dependencyTypes.Length : 0;
				xdros.putInt(count);
				for (int i = 0; i < count; i++)
				{
					dependencyTypes[i].xdrEncode(xdros);
				}
			}
			xdros.setLength(val);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Arguments are evaluated left to right, so the position is taken after the prefix is
			// read. If the prefix sits at 96 and holds 12, the position is 100 and num is 112, the
			// absolute end of this body.
			int num = xdris.getInt() + xdris.getPosition();
			returnCode.xdrDecode(xdris);
			if (returnCode.getValue() == 1)
			{
				// The bound is the number of bytes left before the end, measured after the count
				// itself is read.
				int num2 = checkCount(xdris.getInt(), num - xdris.getPosition());
				dependencyTypes = new ImportDependencyType[num2];
				for (int i = 0; i < num2; i++)
				{
					dependencyTypes[i] = new ImportDependencyType();
					dependencyTypes[i].xdrDecode(xdris);
				}
			}
			// Moves past any bytes inside the length that this method did not read, so the stream
			// ends exactly at this record's end.
			xdris.skip(num - xdris.getPosition());
		}

		/// <summary>
		/// Returns count unchanged when 0 &lt;= count &lt;= remaining, otherwise throws
		/// InvalidDataException; with 20 bytes left, 3 passes and 30 throws.
		/// </summary>
		private static int checkCount(int count, int remaining)
		{
			if (count < 0 || count > remaining)
			{
				throw new System.IO.InvalidDataException("Invalid array length: " + count);
			}
			return count;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// IKVM's helper writes the object's fields into info; the protected constructor below
			// reads them back with readObject.
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[IKVM.Attributes.HideFromJava]
		protected ImportDependenciesReturned(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private devmgr.versioned.symbol.ReturnCode returnCode;

		private devmgr.versioned.symbol.ImportDependencyType[] dependencyTypes;

		private const long serialVersionUID = 1L;
	}
}
