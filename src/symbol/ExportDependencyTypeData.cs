/*
 * Holds a tagged choice describing what an export depends on: a type value plus one reference per
 * possible kind, of which only the one the type selects travels on the wire. xdrEncode writes the
 * type, then the selected reference, inside a length-prefixed record. xdrDecode reads the type,
 * decodes into the matching existing reference object, then skips to the record's end. Both
 * methods rely on all five fields being non-null, which the public constructors arrange, and they
 * must map the type values to the same references.
 */
using System;

namespace devmgr.versioned.symbol
{
    [Serializable]
	[global::IKVM.Attributes.Implements(new string[] {
	"devmgr.versioned.jrpc.XDRType", 
	"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public class ExportDependencyTypeData: global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportDependencyTypeData()
		{
			// Every reference is created up front because xdrDecode decodes into these existing
			// objects instead of allocating new ones; a null in the branch the type selects makes
			// encode or decode throw.
			this.type = new global::devmgr.versioned.symbol.ExportDependencyType();
			this.metadataRef = new global::devmgr.versioned.symbol.MetadataVolRef();
			this.mirrorRef = new global::devmgr.versioned.symbol.MirrorProxyRef();
			this.snapshotRef = new global::devmgr.versioned.symbol.SnapshotRef();
			this.volcopyRef = new global::devmgr.versioned.symbol.VolumeCopyRef();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void  xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int saveLength = xdros.prepareLength();
			this.type.xdrEncode(xdros);
			// Only one reference follows the type: 1 selects snapshotRef, 2 volcopyRef, 3
			// metadataRef, 4 mirrorRef; the other three are never written.
			switch (this.type.getValue())
			{
				
				case 3: 
					this.metadataRef.xdrEncode(xdros);
					break;
				
				case 4: 
					this.mirrorRef.xdrEncode(xdros);
					break;
				
				case 1: 
					this.snapshotRef.xdrEncode(xdros);
					break;
				
				case 2: 
					this.volcopyRef.xdrEncode(xdros);
					break;
				
				// Any other type value writes the type alone, so nothing follows it in the record.
				default: 
					break;
				
			}
			// Closes the length prefix opened by prepareLength, covering the type and the chosen
			// reference.
			xdros.setLength(saveLength);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void  xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The prefix counts the bytes after it, so adding the position just past the prefix
			// gives the record's end offset.
			int total_bytes = (xdris.getInt() + xdris.getPosition());
			this.type.xdrDecode(xdris);
			// Must pick the same branch as xdrEncode for each value; for example, a type of 2
			// reads a VolumeCopyRef, while an unknown value reads nothing and the skip below
			// passes over the rest of the body.
			switch (this.type.getValue())
			{
				
				case 3: 
					// Decodes in place, so any other holder of this MetadataVolRef, such as one
					// obtained through getMetadataRef, sees the new contents.
					this.metadataRef.xdrDecode(xdris);
					break;
				
				case 4: 
					this.mirrorRef.xdrDecode(xdris);
					break;
				
				case 1: 
					this.snapshotRef.xdrDecode(xdris);
					break;
				
				case 2: 
					this.volcopyRef.xdrDecode(xdris);
					break;
				
				default: 
					break;
				
			}
			// Also absorbs any bytes beyond the selected reference, so a longer record still
			// leaves the stream at the next record.
			xdris.skip(total_bytes - xdris.getPosition());
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExportDependencyTypeData(global::devmgr.versioned.symbol.ExportDependencyTypeData edtd)
		{
			this.type = new global::devmgr.versioned.symbol.ExportDependencyType();
			this.metadataRef = new global::devmgr.versioned.symbol.MetadataVolRef();
			this.mirrorRef = new global::devmgr.versioned.symbol.MirrorProxyRef();
			this.snapshotRef = new global::devmgr.versioned.symbol.SnapshotRef();
			this.volcopyRef = new global::devmgr.versioned.symbol.VolumeCopyRef();
			// Takes copies of the source's objects through their copy constructors, so none of the
			// five is shared with edtd.
			this.type = new global::devmgr.versioned.symbol.ExportDependencyType(edtd.type);
			this.metadataRef = new global::devmgr.versioned.symbol.MetadataVolRef(edtd.metadataRef);
			this.mirrorRef = new global::devmgr.versioned.symbol.MirrorProxyRef(edtd.mirrorRef);
			this.snapshotRef = new global::devmgr.versioned.symbol.SnapshotRef(edtd.snapshotRef);
			this.volcopyRef = new global::devmgr.versioned.symbol.VolumeCopyRef(edtd.volcopyRef);
		}
		public virtual global::devmgr.versioned.symbol.ExportDependencyType getType()
		{
			return this.type;
		}
		// Changing the type changes which reference xdrEncode writes, so the matching reference
		// needs to hold the intended value before encoding.
		public virtual void  setType(global::devmgr.versioned.symbol.ExportDependencyType edt)
		{
			this.type = edt;
		}
		public virtual global::devmgr.versioned.symbol.MetadataVolRef getMetadataRef()
		{
			return this.metadataRef;
		}
		public virtual void  setMetadataRef(global::devmgr.versioned.symbol.MetadataVolRef mvr)
		{
			this.metadataRef = mvr;
		}
		public virtual global::devmgr.versioned.symbol.MirrorProxyRef getMirrorRef()
		{
			return this.mirrorRef;
		}
		public virtual void  setMirrorRef(global::devmgr.versioned.symbol.MirrorProxyRef mpr)
		{
			this.mirrorRef = mpr;
		}
		public virtual global::devmgr.versioned.symbol.SnapshotRef getSnapshotRef()
		{
			return this.snapshotRef;
		}
		public virtual void  setSnapshotRef(global::devmgr.versioned.symbol.SnapshotRef sr)
		{
			this.snapshotRef = sr;
		}
		public virtual global::devmgr.versioned.symbol.VolumeCopyRef getVolcopyRef()
		{
			return this.volcopyRef;
		}
		public virtual void  setVolcopyRef(global::devmgr.versioned.symbol.VolumeCopyRef vcr)
		{
			this.volcopyRef = vcr;
		}
		private const long serialVersionUID = 1L;
		private global::devmgr.versioned.symbol.ExportDependencyType type;
		private global::devmgr.versioned.symbol.MetadataVolRef metadataRef;
		private global::devmgr.versioned.symbol.MirrorProxyRef mirrorRef;
		private global::devmgr.versioned.symbol.SnapshotRef snapshotRef;
		private global::devmgr.versioned.symbol.VolumeCopyRef volcopyRef;
		
		// Routes .NET serialization through IKVM's serialization helper; the explicit interface
		// member below forwards here so subclasses can override it.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext ctx)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctx)
		{
			GetObjectData(info, ctx);
		}
		// Unlike the public constructors, this one does not create the reference objects itself;
		// the helper fills the fields from info.
		[global::IKVM.Attributes.HideFromJava]
		protected ExportDependencyTypeData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext ctx)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		// Lets an instance be passed where a java.io.Serializable is expected.
		public static implicit operator global::java.io.Serializable(ExportDependencyTypeData __obj)
		{
			return global::java.io.Serializable.Cast(__obj);
		}
	}
}
