/*
 * Describes what a component hangs from as a tagged union: a SocParentType tag and three candidate
 * references for a parent controller, esm or drawer. The tag's value picks the one reference that
 * is encoded or decoded. This happens inside a length-prefixed XDR frame, which lets a reader skip
 * any leftover bytes. All four members are created in the shown constructors, so encoding writes
 * the tag as constructed and whatever it selects. SocDeviceData embeds this type as its parent.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class SocParent:java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		virtual public global::devmgr.versioned.symbol.SocParentType getSocParentType()
		{
			return socParentType;
		}
		virtual public void  setSocParentType(global::devmgr.versioned.symbol.SocParentType spt)
		{
			socParentType = spt;
		}
		virtual public global::devmgr.versioned.symbol.ControllerRef getParentController()
		{
			return parentController;
		}
		/// <summary>
		/// Setters keep the passed reference itself, so the caller and this object share it
		/// afterward.
		/// </summary>
		virtual public void  setParentController(global::devmgr.versioned.symbol.ControllerRef cr)
		{
			parentController = cr;
		}
		virtual public global::devmgr.versioned.symbol.ComponentRef getParentEsm()
		{
			return parentEsm;
		}
		virtual public void  setParentEsm(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			parentEsm = cr;
		}
		virtual public global::devmgr.versioned.symbol.ComponentRef getParentDrawer()
		{
			return parentDrawer;
		}
		virtual public void  setParentDrawer(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			parentDrawer = cr;
		}

		/// <summary>
		/// Only the reference chosen by the tag travels over XDR. The other two keep their current
		/// contents after decoding.
		/// </summary>
		private global::devmgr.versioned.symbol.SocParentType socParentType;
		private global::devmgr.versioned.symbol.ControllerRef parentController;
		private global::devmgr.versioned.symbol.ComponentRef parentEsm;
		private global::devmgr.versioned.symbol.ComponentRef parentDrawer;
		//required for serialization
		private const long serialVersionUID = 1L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocParent()
		{
			this.socParentType = new SocParentType();
			this.parentController = new ControllerRef();
			this.parentEsm = new ComponentRef();
			this.parentDrawer = new ComponentRef();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int mark = xdros.prepareLength();
			socParentType.xdrEncode(xdros);
			// Tag 1 selects the controller, 2 the esm and 3 the drawer. A tag of 0 or any other
			// value writes only the tag.
			switch (socParentType.getValue())
			{
				
				case 1: 
					parentController.xdrEncode(xdros);
					break;
				
				case 2: 
					parentEsm.xdrEncode(xdros);
					break;
				
				case 3: 
					parentDrawer.xdrEncode(xdros);
					break;
				
				default: 
					break;
				
			}
			xdros.setLength(mark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The length prefix is read before the position is taken, so len marks the frame end.
			// For example, a prefix of 8 at position 60 gives 68.
			int len = xdris.getInt() + xdris.getPosition();
			socParentType.xdrDecode(xdris);
			// No position check guards these reads; the tag alone decides what is consumed.
			switch (socParentType.getValue())
			{
				
				case 1: 
					parentController.xdrDecode(xdris);
					break;
				
				case 2: 
					parentEsm.xdrDecode(xdris);
					break;
				
				case 3: 
					parentDrawer.xdrDecode(xdris);
					break;
				
				default: 
					break;
				
			}
			// Skips whatever remains up to the frame end. When the tag selects no member but the
			// prefix covers more than the tag, the rest is passed over here.
			xdris.skip(len - xdris.getPosition());
		}
		
		/// <summary>
		/// Copies all four members of sp through their own copy constructors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocParent(SocParent sp)
		{
			this.socParentType = new SocParentType();
			this.parentController = new ControllerRef();
			this.parentEsm = new ComponentRef();
			this.parentDrawer = new ComponentRef();
			socParentType = new SocParentType(sp.socParentType);
			parentController = new ControllerRef(sp.parentController);
			parentEsm = new ComponentRef(sp.parentEsm);
			parentDrawer = new ComponentRef(sp.parentDrawer);
		}
		
		public static implicit operator global::java.io.Serializable(SocParent a)
		{
			global::java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		
		[IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.writeObject(this, a);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[IKVM.Attributes.HideFromJava]
		protected SocParent(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.readObject(this, a);
		}
	}
}
