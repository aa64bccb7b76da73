/*
 * Describes one initiator: its reference, node name, alias, label, configured authentication
 * methods, host reference and an inactive flag. xdrEncode writes each member in a fixed order
 * inside a length-prefixed body. xdrDecode reads them in the same order, but only while the
 * position is below the body's end. A shorter body leaves the later members unchanged, and any
 * unread bytes are then skipped. The public constructors give every member object a non-null
 * value, which encoding and decoding need because they call into each member directly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class Initiator : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public virtual devmgr.versioned.symbol.ScsiNodeRef getInitiatorRef()
		{
			return initiatorRef;
		}

		public virtual void setInitiatorRef(devmgr.versioned.symbol.ScsiNodeRef snr)
		{
			initiatorRef = snr;
		}

		public virtual devmgr.versioned.symbol.ScsiNodeName getNodeName()
		{
			return nodeName;
		}

		public virtual void setNodeName(devmgr.versioned.symbol.ScsiNodeName snn)
		{
			nodeName = snn;
		}

		public virtual devmgr.versioned.symbol.ScsiAlias getAlias()
		{
			return @alias;
		}

		public virtual void setAlias(devmgr.versioned.symbol.ScsiAlias sa)
		{
			@alias = sa;
		}

		public virtual devmgr.versioned.symbol.UserAssignedLabel getLabel()
		{
			return label;
		}

		public virtual void setLabel(devmgr.versioned.symbol.UserAssignedLabel ual)
		{
			label = ual;
		}

		public virtual devmgr.versioned.symbol.AuthenticationBundle getConfiguredAuthMethods()
		{
			return configuredAuthMethods;
		}

		public virtual void setConfiguredAuthMethods(devmgr.versioned.symbol.AuthenticationBundle ab)
		{
			configuredAuthMethods = ab;
		}

		public virtual devmgr.versioned.symbol.HostRef getHostRef()
		{
			return hostRef;
		}

		public virtual void setHostRef(devmgr.versioned.symbol.HostRef hr)
		{
			hostRef = hr;
		}

		public virtual bool getInitiatorInactive()
		{
			return initiatorInactive;
		}

		public virtual void setInitiatorInactive(bool b)
		{
			// The conversion to int and back leaves b unchanged; the flag is stored as given.
			initiatorInactive = (b ? 1 : 0) != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Initiator()
		{
			// Every member is created here because xdrEncode and xdrDecode call each one without a
			// null check.
			initiatorRef = new devmgr.versioned.symbol.ScsiNodeRef();
			nodeName = new devmgr.versioned.symbol.ScsiNodeName();
			@alias = new devmgr.versioned.symbol.ScsiAlias();
			label = new devmgr.versioned.symbol.UserAssignedLabel();
			configuredAuthMethods = new devmgr.versioned.symbol.AuthenticationBundle();
			hostRef = new devmgr.versioned.symbol.HostRef();
		}

		/// <summary>
		/// The member objects are copied, except nodeName, which the two objects share after this
		/// call. The fresh objects created first are replaced right away.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Initiator(devmgr.versioned.symbol.Initiator i)
		{
			initiatorRef = new devmgr.versioned.symbol.ScsiNodeRef();
			nodeName = new devmgr.versioned.symbol.ScsiNodeName();
			@alias = new devmgr.versioned.symbol.ScsiAlias();
			label = new devmgr.versioned.symbol.UserAssignedLabel();
			configuredAuthMethods = new devmgr.versioned.symbol.AuthenticationBundle();
			hostRef = new devmgr.versioned.symbol.HostRef();
			initiatorRef = new devmgr.versioned.symbol.ScsiNodeRef(i.initiatorRef);
			nodeName = i.nodeName;
			@alias = new devmgr.versioned.symbol.ScsiAlias(i.@alias);
			label = new devmgr.versioned.symbol.UserAssignedLabel(i.label);
			configuredAuthMethods = new devmgr.versioned.symbol.AuthenticationBundle(i.configuredAuthMethods);
			hostRef = new devmgr.versioned.symbol.HostRef(i.hostRef);
			// The flag is a value type, so it is copied outright.
			initiatorInactive = i.initiatorInactive;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The marker returned here is handed to setLength after the last member, which fills
			// in the length of everything written between them.
			int val = xdros.prepareLength();
			initiatorRef.xdrEncode(xdros);
			nodeName.xdrEncode(xdros);
			@alias.xdrEncode(xdros);
			label.xdrEncode(xdros);
			configuredAuthMethods.xdrEncode(xdros);
			hostRef.xdrEncode(xdros);
			// This order must match xdrDecode exactly, since the reader relies only on position
			// and not on any tags.
			xdros.putBoolean(initiatorInactive);
			xdros.setLength(val);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// num is the absolute end of the body: the length read plus the position just after
			// that length.
			int num = xdris.getInt() + xdris.getPosition();
			// Each member is read only while bytes remain. If the body ends after label, the
			// remaining members (configuredAuthMethods, hostRef and initiatorInactive) keep the
			// values they had before the call.
			if (xdris.getPosition() < num)
			{
				initiatorRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				nodeName.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				@alias.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				label.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				configuredAuthMethods.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				hostRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				initiatorInactive = xdris.getBoolean();
			}
			// Passes over any bytes inside the length that were not read, leaving the stream at
			// this record's end.
			xdris.skip(num - xdris.getPosition());
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// IKVM's helper carries the fields into info; the protected constructor below restores
			// them with readObject.
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[IKVM.Attributes.HideFromJava]
		protected Initiator(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private devmgr.versioned.symbol.ScsiNodeRef initiatorRef;

		private devmgr.versioned.symbol.ScsiNodeName nodeName;

		private devmgr.versioned.symbol.ScsiAlias @alias;

		private devmgr.versioned.symbol.UserAssignedLabel label;

		private devmgr.versioned.symbol.AuthenticationBundle configuredAuthMethods;

		private devmgr.versioned.symbol.HostRef hostRef;

		/// <summary>
		/// Defaults to false, and stays false after decoding if the body ends before the flag.
		/// </summary>
		private bool initiatorInactive;

		private const long serialVersionUID = 1L;
	}
}
