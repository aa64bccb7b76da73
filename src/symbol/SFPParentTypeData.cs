/*
 * Describes where an SFP sits as a tagged union: an SFPParentType code followed by at most one of
 * three nested values, chosen by that code. xdrEncode writes the code and then the matching arm
 * inside a length-prefixed body. xdrDecode reads the code, decodes the same arm and skips to the
 * body's end. The default constructor creates all four fields, so any arm can be encoded or
 * decoded without setup. Fields for arms that are not selected are neither written nor read.
 */
using System;
namespace devmgr.versioned.symbol
{
	[IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[IKVM.Attributes.SourceFile(null)]
	[System.Serializable]
	public class SFPParentTypeData : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public virtual devmgr.versioned.symbol.SFPParentType getSfpParentType()
		{
			return sfpParentType;
		}
		public virtual void setSfpParentType(devmgr.versioned.symbol.SFPParentType sfppt)
		{
			sfpParentType = sfppt;
		}
		public virtual devmgr.versioned.symbol.ControllerSFP getControllerSFP()
		{
			return controllerSFP;
		}
		public virtual void setControllerSFP(devmgr.versioned.symbol.ControllerSFP csfp)
		{
			controllerSFP = csfp;
		}
		// parentEsm and parentMinihub share the ComponentRef type. Which one is encoded depends
		// only on sfpParentType, not on which one was set.
		public virtual devmgr.versioned.symbol.ComponentRef getParentEsm()
		{
			return parentEsm;
		}
		public virtual void setParentEsm(devmgr.versioned.symbol.ComponentRef cr)
		{
			parentEsm = cr;
		}
		public virtual devmgr.versioned.symbol.ComponentRef getParentMinihub()
		{
			return parentMinihub;
		}
		public virtual void setParentMinihub(devmgr.versioned.symbol.ComponentRef cr)
		{
			parentMinihub = cr;
		}
		// The case numbers match SFPParentType's constants: 3 for controller, 1 for ESM, 2 for
		// minihub. For example, with type 2 the body is the type int followed by parentMinihub,
		// and controllerSFP and parentEsm are left out even if they were set.
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int len = xdros.prepareLength();
			sfpParentType.xdrEncode(xdros);
			switch (sfpParentType.getValue())
			{
				case 3:
				{
					controllerSFP.xdrEncode(xdros);
					break;
				}
				
				case 1:
				{
					parentEsm.xdrEncode(xdros);
					break;
				}
				
				case 2:
				{
					parentMinihub.xdrEncode(xdros);
					break;
				}
				
				// Codes with no arm, including 0, add nothing after the type, so the body is just
				// the one int.
				default:
				{
					break;
				}
				
			}
			xdros.setLength(len);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SFPParentTypeData()
		{
			sfpParentType = new devmgr.versioned.symbol.SFPParentType();
			controllerSFP = new devmgr.versioned.symbol.ControllerSFP();
			parentEsm = new devmgr.versioned.symbol.ComponentRef();
			parentMinihub = new devmgr.versioned.symbol.ComponentRef();
		}
		// The type is read without checking the position against len, and only the arm it selects
		// is decoded. The other arms keep their previous values. skip then moves to the end
		// recorded by the prefix, passing over any bytes the arm did not consume.
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int len = xdris.getInt() + xdris.getPosition();
			sfpParentType.xdrDecode(xdris);
			switch (sfpParentType.getValue())
			{
				case 3:
				{
					controllerSFP.xdrDecode(xdris);
					break;
				}
				
				case 1:
				{
					parentEsm.xdrDecode(xdris);
					break;
				}
				
				case 2:
				{
					parentMinihub.xdrDecode(xdris);
					break;
				}
				
				// No arm matched, so only the type is consumed and skip passes over the rest of
				// the body.
				default:
				{
					break;
				}
				
			}
			xdris.skip(len - xdris.getPosition());
		}
		// All four of sfpptd's fields are copied through their own copy constructors, replacing
		// the fresh ones just built. sfpptd must not be null.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SFPParentTypeData(devmgr.versioned.symbol.SFPParentTypeData sfpptd)
		{
			sfpParentType = new devmgr.versioned.symbol.SFPParentType();
			controllerSFP = new devmgr.versioned.symbol.ControllerSFP();
			parentEsm = new devmgr.versioned.symbol.ComponentRef();
			parentMinihub = new devmgr.versioned.symbol.ComponentRef();
			sfpParentType = new devmgr.versioned.symbol.SFPParentType(sfpptd.sfpParentType);
			controllerSFP = new devmgr.versioned.symbol.ControllerSFP(sfpptd.controllerSFP);
			parentEsm = new devmgr.versioned.symbol.ComponentRef(sfpptd.parentEsm);
			parentMinihub = new devmgr.versioned.symbol.ComponentRef(sfpptd.parentMinihub);
		}
		public static implicit operator java.io.Serializable(SFPParentTypeData _dummy)
		{
			return java.io.Serializable.Cast(_dummy);
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		[IKVM.Attributes.HideFromJava]
		protected SFPParentTypeData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = (long)1L;
		private devmgr.versioned.symbol.SFPParentType sfpParentType;
		private devmgr.versioned.symbol.ControllerSFP controllerSFP;
		private devmgr.versioned.symbol.ComponentRef parentEsm;
		private devmgr.versioned.symbol.ComponentRef parentMinihub;
	}
}
