using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
namespace devmgr.versioned.symbol
{

	/// <summary>
	/// Record of the iSCSI login, PDU and digest error counters read from one target node, sent
	/// over the wire as a length-prefixed block.
	/// </summary>
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class IscsiTargetStatistics : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private devmgr.versioned.symbol.ScsiNodeRef target;
		private long successfulLogins;
		private long loginFailures;
		private long successfulLoginAuthentications;
		private long authenticationLoginFailures;
		private long errorFreePdus;
		private long protocolErrorPdus;
		private long headerDigestErrors;
		private long dataDigestErrors;
		private long sessionFailures;
		private long connectionFailures;
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// prepareLength reserves the length word before the body, and setLength(here) fills it
			// in once every field has been written. Encode order must match the decode order
			// exactly, because fields are read back by position and not by name.
			int here = xdros.prepareLength();
			// The target node goes first, so it must never be null here. The default constructor
			// always creates one, but setTarget can replace it with null.
			target.xdrEncode(xdros);
			xdros.putLong(successfulLogins);
			xdros.putLong(loginFailures);
			xdros.putLong(successfulLoginAuthentications);
			xdros.putLong(authenticationLoginFailures);
			xdros.putLong(errorFreePdus);
			xdros.putLong(protocolErrorPdus);
			xdros.putLong(headerDigestErrors);
			xdros.putLong(dataDigestErrors);
			xdros.putLong(sessionFailures);
			xdros.putLong(connectionFailures);
			// Patches the reserved length so a reader can find the end of this record even when it
			// does not know every field in it.
			xdros.setLength(here);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiTargetStatistics()
		{
			target = new ScsiNodeRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// limit is the absolute stream offset where this record ends. For example, a length of
			// 96 read when the position is 104 gives a limit of 200.
			int limit = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain inside the record. A shorter record from
			// a peer with fewer fields therefore leaves the remaining counters at their current
			// values, zero on a fresh object.
			if (xdris.getPosition() < limit)
			{
				target.xdrDecode(xdris);
			}
			if (xdris.getPosition() < limit)
			{
				successfulLogins = xdris.getLong();
			}
			if (xdris.getPosition() < limit)
			{
				loginFailures = xdris.getLong();
			}
			if (xdris.getPosition() < limit)
			{
				successfulLoginAuthentications = xdris.getLong();
			}
			if (xdris.getPosition() < limit)
			{
				authenticationLoginFailures = xdris.getLong();
			}
			if (xdris.getPosition() < limit)
			{
				errorFreePdus = xdris.getLong();
			}
			if (xdris.getPosition() < limit)
			{
				protocolErrorPdus = xdris.getLong();
			}
			if (xdris.getPosition() < limit)
			{
				headerDigestErrors = xdris.getLong();
			}
			if (xdris.getPosition() < limit)
			{
				dataDigestErrors = xdris.getLong();
			}
			if (xdris.getPosition() < limit)
			{
				sessionFailures = xdris.getLong();
			}
			if (xdris.getPosition() < limit)
			{
				connectionFailures = xdris.getLong();
			}
			// Skips any trailing bytes this class does not know about, such as fields a newer peer
			// appended, so the next record starts at the right offset.
			xdris.skip(limit - xdris.getPosition());
		}

		/**
		 * Copy constructor.
		 *
		 * @param its
		 *      the object to copy.
		 */
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiTargetStatistics(devmgr.versioned.symbol.IscsiTargetStatistics its)
		{
			// This new node is thrown away on the next line. The copy holds its own copy of the
			// source's target reference rather than sharing it.
			target = new ScsiNodeRef();
			target = new ScsiNodeRef(its.target);
			successfulLogins = its.successfulLogins;
			loginFailures = its.loginFailures;
			successfulLoginAuthentications = its.successfulLoginAuthentications;
			authenticationLoginFailures = its.authenticationLoginFailures;
			errorFreePdus = its.errorFreePdus;
			protocolErrorPdus = its.protocolErrorPdus;
			headerDigestErrors = its.headerDigestErrors;
			dataDigestErrors = its.dataDigestErrors;
			sessionFailures = its.sessionFailures;
			connectionFailures = its.connectionFailures;
		}

		/**
		 * The scsi node that was accessed to get these statistics.
		 *
		 * @return the target scsi node.
		 */
		public virtual devmgr.versioned.symbol.ScsiNodeRef getTarget()
		{
			return target;
		}

		/**
		 * The scsi node that was accessed to get these statistics.
		 *
		 * @param snr
		 *      the new target scsi node.
		 */
		public virtual void setTarget(devmgr.versioned.symbol.ScsiNodeRef snr)
		{
			target = snr;
		}

		/**
		 * Number of times the target has successfully established a new
		 * session with an iSCSI initiator.
		 *
		 * @return
		 *      number of successful logins.
		 */
		public virtual long getSuccessfulLogins()
		{
			return successfulLogins;
		}

		/**
		 * Number of times the target has successfully established a new
		 * session with an iSCSI initiator.
		 *
		 * @param l
		 *      number of successful logins.
		 */
		public virtual void setSuccessfulLogins(long l)
		{
			successfulLogins = l;
		}

		/**
		 * Number of times the target has failed to establish a new session
		 * with an iSCSI initiator.
		 *
		 * @return
		 *      number of login failures.
		 */
		public virtual long getLoginFailures()
		{
			return loginFailures;
		}

		/**
		 * Number of times the target has failed to establish a new session
		 * with an iSCSI initiator.
		 *
		 * @param l
		 *      number of login failures.
		 */
		public virtual void setLoginFailures(long l)
		{
			loginFailures = l;
		}

		/**
		 * Number of times the target authenticated a new session with an iscsi initiator.
		 *
		 * @return
		 *      number of successful authentication.
		 */
		public virtual long getSuccessfulLoginAuthentications()
		{
			return successfulLoginAuthentications;
		}

		/**
		 * Number of times the target authenticated a new session with an iscsi initiator.
		 *
		 * @param l
		 *      number of successful authentication.
		 */
		public virtual void setSuccessfulLoginAuthentications(long l)
		{
			successfulLoginAuthentications = l;
		}

		/**
		 * Number of times an attempt was made by an iSCSI initiator to log in to the target 
		 * and the target failed authentication.
		 *
		 * @return
		 *      number of failed authentications.
		 */
		public virtual long getAuthenticationLoginFailures()
		{
			return authenticationLoginFailures;
		}

		/**
		 * Number of times an attempt was made by an iSCSI initiator to log in to the target 
		 * and the target failed authentication.
		 *
		 * @param l
		 *      number of failed authentications.
		 */
		public virtual void setAuthenticationLoginFailures(long l)
		{
			authenticationLoginFailures = l;
		}

		/**
		 * Number of error free iSCSI PDUs that have been processed by this target.
		 *
		 * @return
		 *      number of error free pdus.
		 */
		public virtual long getErrorFreePdus()
		{
			return errorFreePdus;
		}

		/**
		 * Number of error free iSCSI PDUs that have been processed by this target.
		 *
		 * @param l
		 *      number of error free pdus.
		 */
		public virtual void setErrorFreePdus(long l)
		{
			errorFreePdus = l;
		}

		/**
		 * Number of times a protocol error occurred while processing an iSCSI PDU.
		 *
		 * @return
		 *      number of protcol errors.
		 */
		public virtual long getProtocolErrorPdus()
		{
			return protocolErrorPdus;
		}

		/**
		 * Number of times a protocol error occurred while processing an iSCSI PDU.
		 *
		 * @param l
		 *      number of protcol errors.
		 */
		public virtual void setProtocolErrorPdus(long l)
		{
			protocolErrorPdus = l;
		}

		/**
		 * Number of errors that occurred in calculating the header digest.
		 *
		 * @return
		 *      number of errors in calculating header digest.
		 */
		public virtual long getHeaderDigestErrors()
		{
			return headerDigestErrors;
		}

		/**
		 * Number of errors that occurred in calculating the header digest.
		 *
		 * @param l
		 *      number of errors in calculating header digest.
		 */
		public virtual void setHeaderDigestErrors(long l)
		{
			headerDigestErrors = l;
		}

		/**
		 * Number of errors that occurred calculating the data digest.
		 *
		 * @return
		 *      number of errors in calculating data digest.
		 */
		public virtual long getDataDigestErrors()
		{
			return dataDigestErrors;
		}

		/**
		 * Number of errors that occurred calculating the data digest.
		 *
		 * @param l
		 *      number of errors in calculating data digest.
		 */
		public virtual void setDataDigestErrors(long l)
		{
			dataDigestErrors = l;
		}

		/**
		 * Number of digest errors causing session failure.
		 *
		 * @return
		 *      number of digest errors.
		 */
		public virtual long getSessionFailures()
		{
			return sessionFailures;
		}

		/**
		 * Number of digest errors causing session failure.
		 *
		 * @param l
		 *      number of digest errors.
		 */
		public virtual void setSessionFailures(long l)
		{
			sessionFailures = l;
		}

		/**
		 * Number of digest errors causing connection errors.
		 *
		 * @return
		 *      number of digest errors.
		 */
		public virtual long getConnectionFailures()
		{
			return connectionFailures;
		}

		/**
		 * Number of digest errors causing connection errors.
		 *
		 * @param l
		 *      number of digest errors.
		 */
		public virtual void setConnectionFailures(long l)
		{
			connectionFailures = l;
		}

		// Binary serialization of the .NET runtime is routed through the IKVM Java serialization
		// bridge, so the same fields are written as for Java serialization.
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		// Deserialization constructor used by the formatter. It fills the fields through the IKVM
		// bridge, and no other constructor runs.
		[HideFromJava]
		protected IscsiTargetStatistics(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
