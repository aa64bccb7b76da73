/*
 * Describes a parent component as a tagged union: an int type code plus six reference slots, of
 * which only the slot picked by the code goes over XDR. xdrEncode writes a length-prefixed body
 * holding the type code and then the chosen reference. xdrDecode reads the length, decodes the
 * type, decodes into the matching slot and then skips to the end of the body. The copy constructor
 * gives the new record its own copies, and .NET serialization is handed to the Serialization
 * helper in both directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class ParentCru : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Its value, 1 to 6, selects which reference below is meaningful; the other slots stay in
		// memory but are neither written nor read.
		private ParentCruType type;

		private ControllerRef parentController;

		private ComponentRef parentEsm;

		private ComponentRef parentFan;

		private ComponentRef parentInterconnectCru;

		private ComponentRef parentSupportCru;

		private ComponentRef parentDrawer;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParentCru()
		{
			// Every slot gets an object up front, so xdrDecode can decode into whichever slot the
			// type picks and xdrEncode has a type to write on a fresh record.
			type = new ParentCruType();
			parentController = new ControllerRef();
			parentEsm = new ComponentRef();
			parentFan = new ComponentRef();
			parentInterconnectCru = new ComponentRef();
			parentSupportCru = new ComponentRef();
			parentDrawer = new ComponentRef();
		}

		// After this the two records hold separate copies of the type and reference objects, made
		// through their own copy constructors. The fresh objects made first are thrown away.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParentCru(ParentCru pc)
		{
			type = new ParentCruType();
			parentController = new ControllerRef();
			parentEsm = new ComponentRef();
			parentFan = new ComponentRef();
			parentInterconnectCru = new ComponentRef();
			parentSupportCru = new ComponentRef();
			parentDrawer = new ComponentRef();
			type = new ParentCruType(pc.type);
			parentController = new ControllerRef(pc.parentController);
			parentEsm = new ComponentRef(pc.parentEsm);
			parentFan = new ComponentRef(pc.parentFan);
			parentInterconnectCru = new ComponentRef(pc.parentInterconnectCru);
			parentSupportCru = new ComponentRef(pc.parentSupportCru);
			parentDrawer = new ComponentRef(pc.parentDrawer);
		}

		public virtual ParentCruType getType()
		{
			return type;
		}

		public virtual void setType(ParentCruType pct)
		{
			type = pct;
		}

		public virtual ControllerRef getParentController()
		{
			return parentController;
		}

		public virtual void setParentController(ControllerRef cr)
		{
			parentController = cr;
		}

		public virtual ComponentRef getParentEsm()
		{
			return parentEsm;
		}

		public virtual void setParentEsm(ComponentRef cr)
		{
			parentEsm = cr;
		}

		public virtual ComponentRef getParentFan()
		{
			return parentFan;
		}

		public virtual void setParentFan(ComponentRef cr)
		{
			parentFan = cr;
		}

		public virtual ComponentRef getParentInterconnectCru()
		{
			return parentInterconnectCru;
		}

		public virtual void setParentInterconnectCru(ComponentRef cr)
		{
			parentInterconnectCru = cr;
		}

		public virtual ComponentRef getParentSupportCru()
		{
			return parentSupportCru;
		}

		public virtual void setParentSupportCru(ComponentRef cr)
		{
			parentSupportCru = cr;
		}

		public virtual ComponentRef getParentDrawer()
		{
			return parentDrawer;
		}

		public virtual void setParentDrawer(ComponentRef cr)
		{
			parentDrawer = cr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The value returned here is passed back to setLength once the body is written, so the
			// type code and the chosen reference sit inside one length-prefixed body, which
			// xdrDecode reads back.
			int num = xdros.prepareLength();
			type.xdrEncode(xdros);
			// Any other code, such as the 0 a fresh type holds, writes no reference, so the body
			// holds only the type int.
			switch (type.getValue())
			{
			case 1:
				parentController.xdrEncode(xdros);
				break;
			case 2:
				parentEsm.xdrEncode(xdros);
				break;
			case 3:
				parentFan.xdrEncode(xdros);
				break;
			case 4:
				parentInterconnectCru.xdrEncode(xdros);
				break;
			case 5:
				parentSupportCru.xdrEncode(xdros);
				break;
			case 6:
				parentDrawer.xdrEncode(xdros);
				break;
			}
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// End of the body: the length read plus the position just after it. If the length is
			// 12 and the position is then 8, the body ends at 20.
			int num = xdris.getInt() + xdris.getPosition();
			type.xdrDecode(xdris);
			// Unlike the other length-prefixed records here, the slot is decoded without checking
			// the position against the end; the type alone decides.
			switch (type.getValue())
			{
			case 1:
				parentController.xdrDecode(xdris);
				break;
			case 2:
				parentEsm.xdrDecode(xdris);
				break;
			case 3:
				parentFan.xdrDecode(xdris);
				break;
			case 4:
				parentInterconnectCru.xdrDecode(xdris);
				break;
			case 5:
				parentSupportCru.xdrDecode(xdris);
				break;
			case 6:
				parentDrawer.xdrDecode(xdris);
				break;
			}
			// Passes over any bytes in the body beyond what was read, so the stream lines up with
			// the next item; with an end of 20 and a position of 16, four bytes are skipped.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		// The explicit interface method forwards to the protected virtual one, so a subclass can
		// change serialization by overriding it.
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ParentCru(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
