/*
 * Describes one export dependency: the dependent volume reference, typed dependency data and a
 * portability flag, encoded as a length-framed XDR record in that fixed order. Decoding reads each
 * field only while the stream is still inside the record, so a shorter record leaves the remaining
 * fields with their current values, and extra trailing bytes are skipped. The default constructor
 * creates both nested objects so xdrDecode has targets to fill.
 */
using System;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute("ExportDependency.java")]
	public class ExportDependency : global::java.lang.Object, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::devmgr.versioned.jrpc.XDRType, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private global::devmgr.versioned.symbol.VolumeRef dependentVolume;
		private global::devmgr.versioned.symbol.ExportDependencyTypeData dependency;
		// Defaults to false; sent as an XDR boolean after the two nested objects.
		private bool isPortable;
		private const long serialVersionUID = (long)1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The order here, volume then dependency data then flag, must match xdrDecode, which
			// reads them back in the same sequence.
			int pos = xdros.prepareLength();
			this.dependentVolume.xdrEncode(xdros);
			this.dependency.xdrEncode(xdros);
			xdros.putBoolean(this.isPortable);
			xdros.setLength(pos);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportDependency()
		{
			// These instances must exist before xdrDecode, which decodes into the existing objects
			// rather than creating new ones.
			this.dependentVolume = new global::devmgr.versioned.symbol.VolumeRef();
			this.dependency = new global::devmgr.versioned.symbol.ExportDependencyTypeData();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int start = xdris.getInt() + xdris.getPosition();
			// Each guard checks that the stream is still before the record end; if the record
			// holds only the volume reference, the dependency data and isPortable are left
			// untouched.
			if(xdris.getPosition() < start)
			{
				this.dependentVolume.xdrDecode(xdris);
			}
			if(xdris.getPosition() < start)
			{
				this.dependency.xdrDecode(xdris);
			}
			if(xdris.getPosition() < start)
			{
				// Read last, so a record that ends before it leaves isPortable false on a new
				// object.
				this.isPortable = xdris.getBoolean();
			}
			// Passes over whatever follows the three known fields inside this record, so the outer
			// decoder resumes at the next record boundary.
			xdris.skip(start - xdris.getPosition());
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportDependency(global::devmgr.versioned.symbol.ExportDependency ed)
		{
			// These fresh objects are replaced by copies of the source's references, so the copy
			// does not share them.
			this.dependentVolume = new global::devmgr.versioned.symbol.VolumeRef();
			this.dependency = new global::devmgr.versioned.symbol.ExportDependencyTypeData();
			this.dependentVolume = new global::devmgr.versioned.symbol.VolumeRef(ed.dependentVolume);
			this.dependency = new global::devmgr.versioned.symbol.ExportDependencyTypeData(ed.dependency);
			this.isPortable = ed.isPortable;
		}
		public virtual global::devmgr.versioned.symbol.VolumeRef getDependentVolume()
		{
			return this.dependentVolume;
		}
		public virtual void setDependentVolume(global::devmgr.versioned.symbol.VolumeRef vr)
		{
			this.dependentVolume = vr;
		}
		public virtual global::devmgr.versioned.symbol.ExportDependencyTypeData getDependency()
		{
			return this.dependency;
		}
		public virtual void setDependency(global::devmgr.versioned.symbol.ExportDependencyTypeData edtd)
		{
			this.dependency = edtd;
		}
		public virtual bool getIsPortable()
		{
			return this.isPortable;
		}
		public virtual void setIsPortable(bool b)
		{
			// The 0/1 step round-trips, so the stored flag equals b.
			int i = b?1:0;
			this.isPortable = i != 0;
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected ExportDependency(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
