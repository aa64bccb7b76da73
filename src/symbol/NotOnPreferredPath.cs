/*
 * Names a preferred owning controller and a list of abstract volume references, and converts both
 * to and from a length-prefixed XDR record. On the wire the list is a count followed by each
 * element in turn. The decoder checks that count against the bytes left in the record before it
 * allocates the array. The copy constructor copies the controller reference but shares the volume
 * array with its source.
 */
using System;

using IKVM.Attributes;

using devmgr.versioned.jrpc;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
    /// <summary> struct NotOnPreferredPath {
    /// ControllerRef       preferredOwner;
    /// AbstractVolRef[]    volumes;
    /// };
    /// 
    /// </summary>
	
	[Serializable]
	[Implements(new String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class NotOnPreferredPath:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private ControllerRef preferredOwner;
		private AbstractVolRef[] volumes;
		private const long serialVersionUID = 1L;
		// Only the controller reference is created; volumes stays null until it is set, copied or
		// decoded.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NotOnPreferredPath()
		{
			this.preferredOwner = new ControllerRef();
		}
		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
            int _lenPos = xdros.prepareLength();
			preferredOwner.xdrEncode(xdros);
            // A null array is written as a count of 0, so after a round trip it comes back as an
            // empty array rather than null.
            int _n_volumes = (volumes != null)?volumes.Length:0;
			xdros.putInt(_n_volumes);
			// Every element is encoded through its own xdrEncode, so no element may be null.
			for (int _i = 0;_i < _n_volumes; _i++)
			{
				volumes[_i].xdrEncode(xdros);
			}
			xdros.setLength(_lenPos);
        }


		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// End offset of this record: the length word plus the position after it. Either field
			// is read only if the record still has bytes left.
			int _n_params = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _n_params)
			{
				preferredOwner.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _n_params)
			{
				int _n = xdris.getInt();
				// Each element is counted as needing at least 4 bytes, so the count may not exceed
				// the bytes left divided by 4. With 20 bytes left, 5 passes and 6 throws
				// IllegalArgumentException, and a negative count also throws. This keeps a bad
				// count from allocating a huge array.
				if (_n < 0 || _n > (_n_params - xdris.getPosition()) / 4)
				{
					throw new java.lang.IllegalArgumentException("array length out of range: " + _n);
				}
				// A new array replaces any earlier one, and each element is created before it is
				// decoded into.
				volumes = new AbstractVolRef[_n];
				for (int _i = 0;_i < _n; _i++)
				{
					volumes[_i] = new AbstractVolRef();
					volumes[_i].xdrDecode(xdris);
				}
			}
			// Skips whatever remains inside this record, leaving the stream at the next one.
			xdris.skip(_n_params - xdris.getPosition());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NotOnPreferredPath(NotOnPreferredPath nopp)
		{
			this.preferredOwner = new ControllerRef();
			this.preferredOwner = new ControllerRef(nopp.preferredOwner);
			// The array is not copied: both records share it, so replacing an element in one shows
			// up in the other.
			this.volumes = nopp.volumes;
		}

		public virtual ControllerRef getPreferredOwner()
		{
			return preferredOwner;
		}
		public virtual void  setPreferredOwner(ControllerRef cr)
		{
			this.preferredOwner = cr;
		}
		// Returns the stored array itself, not a copy.
		public virtual AbstractVolRef[] getVolumes()
		{
			return volumes;
		}
		public virtual void  setVolumes(AbstractVolRef[] avrarr)
		{
			this.volumes = avrarr;
		}
		
		// Binary serialization is handed to the IKVM helper; the protected constructor below reads
		// the data back.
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
        protected NotOnPreferredPath(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
