/*
 * Describes a drive grid layout as one length-prefixed XDR record: an orientation, a row count, a
 * column count and two traversal orders. Orientation and the traversals are int wrappers that
 * encode as a bare int with no length of their own, so each takes a fixed four bytes inside this
 * record. xdrEncode and xdrDecode use the order orientation, rows, columns, primary traversal,
 * secondary traversal. The decoder stops at the record end and leaves unreached fields as they
 * were. The copy constructor makes new wrapper objects instead of sharing the source's.
 */
using ikvm.@internal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol{
	
	
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType","devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable()]
	[SourceFile(null)]
	public class DriveLayout : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		
		private const long serialVersionUID = (long) 1L;
		
		// xdrDecode decodes into this object in place, so a wrapper passed to setDriveOrientation
		// is overwritten when this layout is decoded.
		private DriveOrientation driveOrientation;
		
		private Traversal primaryTraversal;
		
		private Traversal secondaryTraversal;
		
		// Rows and columns are plain ints with no range check in the setters or the decoder. Zero
		// and negative values pass through unchanged.
		private int numRows;
		
		private int numColumns;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveLayout() : 
				base()
		{
			this.driveOrientation = new DriveOrientation();
			this.primaryTraversal = new Traversal();
			this.secondaryTraversal = new Traversal();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  DriveLayout(DriveLayout dl) : 
				base()
		{
			// These instances are replaced below by copies of the source's orientation and
			// traversal objects.
			this.driveOrientation = new DriveOrientation();
			this.primaryTraversal = new Traversal();
			this.secondaryTraversal = new Traversal();
			this.driveOrientation = new DriveOrientation(dl.driveOrientation);
			this.numRows = dl.numRows;
			this.numColumns = dl.numColumns;
			this.primaryTraversal = new Traversal(dl.primaryTraversal);
			this.secondaryTraversal = new Traversal(dl.secondaryTraversal);
		}
		
		public virtual DriveOrientation getDriveOrientation()
		{
			return this.driveOrientation;
		}
		
		public virtual void setDriveOrientation(DriveOrientation @do)
		{
			this.driveOrientation = @do;
		}
		
		public virtual int getNumRows()
		{
			return this.numRows;
		}
		
		public virtual void setNumRows(int i)
		{
			this.numRows = i;
		}
		
		public virtual int getNumColumns()
		{
			return this.numColumns;
		}
		
		public virtual void setNumColumns(int i)
		{
			this.numColumns = i;
		}
		
		public virtual Traversal getPrimaryTraversal()
		{
			return this.primaryTraversal;
		}
		
		public virtual void setPrimaryTraversal(Traversal t)
		{
			this.primaryTraversal = t;
		}
		
		public virtual Traversal getSecondaryTraversal()
		{
			return this.secondaryTraversal;
		}
		
		public virtual void setSecondaryTraversal(Traversal t)
		{
			this.secondaryTraversal = t;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			this.driveOrientation.xdrEncode(xdros);
			// Rows come before columns. Both are plain ints, so swapping these two lines on one
			// side only would swap the values read back, with no error raised.
			xdros.putInt(this.numRows);
			xdros.putInt(this.numColumns);
			this.primaryTraversal.xdrEncode(xdros);
			this.secondaryTraversal.xdrEncode(xdros);
			xdros.setLength(lengthMark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// When every field is present and each takes four bytes, a complete record has length
			// 20, so end sits 20 bytes past the length word.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				this.driveOrientation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.numRows = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.numColumns = xdris.getInt();
			}
			// A record of length 12 ends after the column count, so both traversals keep their
			// current values.
			if (xdris.getPosition() < end)
			{
				this.primaryTraversal.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.secondaryTraversal.xdrDecode(xdris);
			}
			// Skips whatever remains before end, which is zero bytes for a complete 20-byte
			// record.
			xdris.skip(end - xdris.getPosition());
		}
		
        public static implicit operator java.io.Serializable(DriveLayout obj)
		{
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
            return result;
		}
		
		
		[HideFromJava]
		protected virtual void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		// Used by .NET deserialization. It fills the fields through
		// ikvm.internal.Serialization.readObject instead of running the other constructors, so the
		// nested objects come only from that call.
		[HideFromJava]
		protected  DriveLayout(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
