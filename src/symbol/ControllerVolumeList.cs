/*
 * Pairs one ControllerRef with an array of VolumeRef and carries the pair in a length-prefixed XDR
 * encoding, as well as through Java and .NET serialization. xdrEncode writes the ControllerRef,
 * then the array count and each element, and closes with setLength using the value prepareLength
 * returned. xdrDecode reads a leading length, decodes only the fields that fit before the end it
 * computes, and then skips whatever is left. Both directions call into the ControllerRef held in
 * the field, so it has to be non-null; the constructors create one.
 */
using System;
using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class ControllerVolumeList : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ControllerVolumeList()
		{
			controllerRef = new ControllerRef();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ControllerVolumeList(ControllerVolumeList cvl)
		{
			controllerRef = new ControllerRef();
			// The copy clones the source's ControllerRef but shares its VolumeRef array, so
			// changes to the array's elements show in both.
			controllerRef = new ControllerRef(cvl.controllerRef);
			volumeRef = cvl.volumeRef;
		} 

		public virtual ControllerRef getControllerRef()
		{
			return controllerRef;
		} 
		public virtual void setControllerRef(ControllerRef cr)
		{
			controllerRef = cr;
		} 
		public virtual VolumeRef[] getVolumeRef()
		{
			return volumeRef;
		} 
		public virtual void setVolumeRef(VolumeRef[] vrarr)
		{
			volumeRef = vrarr;
		} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(typeof(devmgr.versioned.jrpc.RPCError))]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int _length = xdros.prepareLength();
			((XDRType) controllerRef).xdrEncode(xdros);
			// A null array is written as a count of zero, so it decodes back as an empty array
			// rather than null.
			int _lenVolumeRef = this.volumeRef != null?this.volumeRef.Length:0;
			xdros.putInt(_lenVolumeRef);
			int _idx3=0;
			while (_idx3 < _lenVolumeRef) 
			{
				((XDRType) volumeRef[_idx3]).xdrEncode(xdros);
				_idx3 = _idx3 + 1;
			}
			
			xdros.setLength(_length);
		} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(typeof(devmgr.versioned.jrpc.RPCError))]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// _endPos is the absolute position where this object's body ends, taken after the
			// length int is read; e.g. a length of 40 read when the position is then 100 gives
			// 140.
			int _endPos = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain before _endPos, so a shorter body leaves
			// the later fields at their current values.
			if (xdris.getPosition() < _endPos)
				((XDRType) controllerRef).xdrDecode(xdris);
			if (xdris.getPosition() < _endPos)
			{
				int _lenVolumeRef = xdris.getInt();
				// A negative count, or one larger than the bytes left before _endPos, is rejected
				// before the array is allocated, so a bad count cannot size the array.
				if (_lenVolumeRef < 0 || _lenVolumeRef > _endPos - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("ControllerVolumeList: volume count " + _lenVolumeRef + " exceeds encoded data");
				}
				volumeRef = new VolumeRef[_lenVolumeRef];
				int _idx3=0;
				while (_idx3 < _lenVolumeRef) 
				{
					volumeRef[_idx3] = new VolumeRef();
					((XDRType) volumeRef[_idx3]).xdrDecode(xdris);
					_idx3 = _idx3 + 1;
				}
			}
			// Skipping to _endPos consumes any trailing bytes this decoder does not read, leaving
			// the stream at the start of whatever follows this object.
			xdris.skip(_endPos - xdris.getPosition());
		} 
		private ControllerRef controllerRef;

		private VolumeRef[] volumeRef;
		private const long serialVersionUID = 1L;

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[IKVM.Attributes.HideFromJava]
		protected ControllerVolumeList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		/// <summary>
		/// Forwards to the virtual GetObjectData, so the explicit interface member and any subclass
		/// override take the same IKVM writeObject path.
		/// </summary>
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
		    this.GetObjectData(info, context);
		}
	}
}
