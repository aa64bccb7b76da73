/*
 * Describes one SCSI protocol endpoint as a role plus either an initiator port id or a target port
 * id, and encodes it as a length-prefixed XDR block. The role value decides which id is written
 * and read: 1 selects the initiator id, 2 the target id, and any other value writes the role
 * alone. The copy constructor builds new part objects from the source's parts.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class ScsiProtocolEndpoint : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 1L;

		// Both ids are kept at all times, but only the one matching the role travels over XDR.
		private ScsiProtocolEndpointRole endpointRole;
		private SCSIInitiatorPortId initiatorId;
		private SCSITargetPortId targetId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScsiProtocolEndpoint()
		{
			endpointRole = new ScsiProtocolEndpointRole();
			initiatorId = new SCSIInitiatorPortId();
			targetId = new SCSITargetPortId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScsiProtocolEndpoint(ScsiProtocolEndpoint spe)
		{
			endpointRole = new ScsiProtocolEndpointRole();
			initiatorId = new SCSIInitiatorPortId();
			targetId = new SCSITargetPortId();
			// Replaces the defaults just created with copies made from the source's parts, so the
			// two endpoints do not share them.
			endpointRole = new ScsiProtocolEndpointRole(spe.endpointRole);
			initiatorId = new SCSIInitiatorPortId(spe.initiatorId);
			targetId = new SCSITargetPortId(spe.targetId);
		}

		public virtual ScsiProtocolEndpointRole getEndpointRole()
		{
			return endpointRole;
		}

		public virtual void setEndpointRole(ScsiProtocolEndpointRole sper)
		{
			endpointRole = sper;
		}

		public virtual SCSIInitiatorPortId getInitiatorId()
		{
			return initiatorId;
		}

		public virtual void setInitiatorId(SCSIInitiatorPortId scsiipi)
		{
			initiatorId = scsiipi;
		}

		public virtual SCSITargetPortId getTargetId()
		{
			return targetId;
		}

		public virtual void setTargetId(SCSITargetPortId scsitpi)
		{
			targetId = scsitpi;
		}

		[Throws(typeof (RPCError))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			endpointRole.xdrEncode(xdros);
			// Example: role 2 writes the role followed by targetId, and initiatorId stays out of
			// the stream.
			switch (endpointRole.getValue())
			{
				case 1:
				{
					initiatorId.xdrEncode(xdros);
					break;
				}
				case 2:
				{
					targetId.xdrEncode(xdros);
					break;
				}
			}
			xdros.setLength(num);
		}

		[Throws(typeof (RPCError))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The role and the chosen id are read without the position checks IscsiSession uses,
			// so the block must hold at least the role.
			int num = xdris.getInt() + xdris.getPosition();
			endpointRole.xdrDecode(xdris);
			// The id not selected by the decoded role keeps whatever value it held before this
			// call.
			switch (endpointRole.getValue())
			{
				case 1:
				{
					initiatorId.xdrDecode(xdris);
					break;
				}
				case 2:
				{
					targetId.xdrDecode(xdris);
					break;
				}
			}
			// Skips any unread bytes so the stream ends up right after this block.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ScsiProtocolEndpoint(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(ScsiProtocolEndpoint obj)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}
	}
}
