/*
 * Holds an initiator port id, a target port id and a host label, and moves them to and from the
 * XDR wire format. The constructors create all three child objects, so xdrEncode and xdrDecode can
 * call into them without null checks. xdrEncode writes the children inside a length-prefixed
 * block. xdrDecode reads the children back in the same order and stops early when that block ends.
 * The two ISerializable members hand .NET serialization off to the IKVM runtime helpers.
 */
using System;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class ITNexus : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private devmgr.versioned.symbol.SCSIInitiatorPortId initiatorPortId;
		private devmgr.versioned.symbol.SCSITargetPortId targetPortId;
		private devmgr.versioned.symbol.UserAssignedLabel hostLabel;
		private const long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ITNexus()
		{
			// The children must exist before xdrDecode runs, because decoding fills these existing
			// objects in place rather than creating new ones.
			initiatorPortId = new devmgr.versioned.symbol.SCSIInitiatorPortId();
			targetPortId = new devmgr.versioned.symbol.SCSITargetPortId();
			hostLabel = new devmgr.versioned.symbol.UserAssignedLabel();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ITNexus(devmgr.versioned.symbol.ITNexus itn)
		{
			initiatorPortId = new devmgr.versioned.symbol.SCSIInitiatorPortId();
			targetPortId = new devmgr.versioned.symbol.SCSITargetPortId();
			hostLabel = new devmgr.versioned.symbol.UserAssignedLabel();
			// These assignments overwrite the objects built just above with copies of the source's
			// port ids and label.
			initiatorPortId = new devmgr.versioned.symbol.SCSIInitiatorPortId(itn.initiatorPortId);
			targetPortId = new devmgr.versioned.symbol.SCSITargetPortId(itn.targetPortId);
			hostLabel = new devmgr.versioned.symbol.UserAssignedLabel(itn.hostLabel);
		}
		// Returns the live child object, not a copy, so a later xdrDecode or a caller's changes to
		// it are visible on both sides.
		public virtual devmgr.versioned.symbol.SCSIInitiatorPortId getInitiatorPortId()
		{
			return initiatorPortId;
		}
		public virtual void setInitiatorPortId(devmgr.versioned.symbol.SCSIInitiatorPortId scsiipi)
		{
			initiatorPortId = scsiipi;
		}
		public virtual devmgr.versioned.symbol.SCSITargetPortId getTargetPortId()
		{
			return targetPortId;
		}
		public virtual void setTargetPortId(devmgr.versioned.symbol.SCSITargetPortId scsitpi)
		{
			targetPortId = scsitpi;
		}
		public virtual devmgr.versioned.symbol.UserAssignedLabel getHostLabel()
		{
			return hostLabel;
		}
		public virtual void setHostLabel(devmgr.versioned.symbol.UserAssignedLabel ual)
		{
			hostLabel = ual;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Reserves the length word; setLength(num) later fills it with the size of everything
			// written in between, and xdrDecode relies on that size to find the block's end.
			int num = xdros.prepareLength();
			// The order initiator, target, label must match xdrDecode exactly, since the wire
			// block carries no field tags.
			initiatorPortId.xdrEncode(xdros);
			targetPortId.xdrEncode(xdros);
			hostLabel.xdrEncode(xdros);
			xdros.setLength(num);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end offset is measured from just after the length word; for example, a length of
			// 24 read when the position becomes 104 gives an end of 128.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				initiatorPortId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				targetPortId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				hostLabel.xdrDecode(xdris);
			}
			// Moves to the block end, which discards any trailing data past the three known fields
			// so the next value starts in the right place.
			xdris.skip(num - xdris.getPosition());
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Hands the field values to the IKVM serialization helper, which pairs with the
			// protected constructor that reads them back.
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		// The explicit interface method forwards to the protected virtual one, so subclasses can
		// override serialization.
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			GetObjectData(arg_0, arg_1);
		}
		[IKVM.Attributes.HideFromJava]
		protected ITNexus(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
