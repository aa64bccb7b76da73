/*
 * Holds a list of degraded path records and converts it to and from a length-prefixed XDR record
 * whose only field is an element count followed by the elements. Decoding checks the count against
 * the bytes left before allocating. The copy constructor shares the array with its source, and
 * .NET serialization goes through the IKVM serialization helper.
 */
using System;

using IKVM.Attributes;

using devmgr.versioned.jrpc;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
    /// <summary> struct PathDegradedFailure {
    /// DegradedPath[]  degradedPaths;
    /// };
    /// 
    /// </summary>
	
	[Serializable]
	[Implements(new String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class PathDegradedFailure:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private DegradedPath[] degradedPaths;
		private const long serialVersionUID = 1L;
		// Leaves degradedPaths null, and xdrEncode writes a null list as an empty one.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PathDegradedFailure()
		{
		}
		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
            int _lenPos = xdros.prepareLength();
            // A null array writes a count of 0; an array of 3 writes 3 and then three element
            // records, each of which must be non-null.
            int _n_degradedPaths = (degradedPaths != null)?degradedPaths.Length:0;
			xdros.putInt(_n_degradedPaths);
			for (int _i = 0;_i < _n_degradedPaths; _i++)
			{
				degradedPaths[_i].xdrEncode(xdros);
			}
			xdros.setLength(_lenPos);
        }


		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// End offset is the length word plus the position after it; with a length of 0 nothing
			// is read and degradedPaths keeps its current value.
			int _n_params = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _n_params)
			{
				int _n = xdris.getInt();
				// With 12 bytes left, a count of 3 passes and 4 throws, as does any negative
				// count; this bound keeps a bad count from allocating a large array.
				if (_n < 0 || _n > (_n_params - xdris.getPosition()) / 4)
				{
					throw new java.lang.IllegalArgumentException("array length out of range: " + _n);
				}
				// Replaces any previous array; each element is created first and then decoded in
				// place.
				degradedPaths = new DegradedPath[_n];
				for (int _i = 0;_i < _n; _i++)
				{
					degradedPaths[_i] = new DegradedPath();
					degradedPaths[_i].xdrDecode(xdris);
				}
			}
			// Skips any bytes after the list so that the next read starts at the following record.
			xdris.skip(_n_params - xdris.getPosition());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PathDegradedFailure(PathDegradedFailure pdf)
		{
			// Shares the source's array rather than copying it, so element changes show in both
			// records.
			this.degradedPaths = pdf.degradedPaths;
		}

		// Returns the stored array, which callers can change in place.
		public virtual DegradedPath[] getDegradedPaths()
		{
			return degradedPaths;
		}
		public virtual void  setDegradedPaths(DegradedPath[] dparr)
		{
			this.degradedPaths = dparr;
		}
		
		// The IKVM helper writes the object for binary serialization, and the explicit interface
		// method below forwards here.
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		[HideFromJava]
        protected PathDegradedFailure(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
