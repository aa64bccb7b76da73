/*
 * Holds the reference to one metadata volume and converts it to and from a length-prefixed XDR
 * record whose only field is that nested reference. .NET serialization is handed to the IKVM
 * serialization helper.
 */
using System;

using IKVM.Attributes;

using devmgr.versioned.jrpc;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
    /// <summary> struct MetadataOffline {
    /// MetadataVolRef  metadataVolume;
    /// };
    /// 
    /// </summary>
	
	[Serializable]
	[Implements(new String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class MetadataOffline:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private MetadataVolRef metadataVolume;
		private const long serialVersionUID = 1L;
		// The nested reference is created here because xdrDecode decodes into the existing object
		// rather than creating a new one.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetadataOffline()
		{
			this.metadataVolume = new MetadataVolRef();
		}
		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
            // The nested record's bytes are written between prepareLength and setLength, so the
            // outer length word covers them.
            int _lenPos = xdros.prepareLength();
			metadataVolume.xdrEncode(xdros);
			xdros.setLength(_lenPos);
        }


		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// End offset of this record; with a length of 0 the nested reference is not read and
			// keeps whatever the constructor or an earlier decode left in it.
			int _n_params = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _n_params)
			{
				metadataVolume.xdrDecode(xdris);
			}
			// Discards any trailing bytes inside this record so that the stream lines up with the
			// next one.
			xdris.skip(_n_params - xdris.getPosition());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetadataOffline(MetadataOffline mo)
		{
			// This placeholder is overwritten at once by the copy on the next line.
			this.metadataVolume = new MetadataVolRef();
			// The copy gets its own copy of the source's MetadataVolRef.
			this.metadataVolume = new MetadataVolRef(mo.metadataVolume);
		}

		// Returns the live nested object, not a copy, so edits through it change this record.
		public virtual MetadataVolRef getMetadataVolume()
		{
			return metadataVolume;
		}
		// Stores the caller's object as is; it must be non-null when xdrEncode runs, since
		// encoding calls into it.
		public virtual void  setMetadataVolume(MetadataVolRef mvr)
		{
			this.metadataVolume = mvr;
		}
		
		// Writes the object through the IKVM serialization helper; the explicit interface method
		// and the protected constructor below pair with it.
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
        protected MetadataOffline(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
