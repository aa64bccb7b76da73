/*
 * Carries one write-read-verify run of a channel diagnostic: device and status objects, sixteen
 * int counters and timings, an interface-dependent result object and a drive channel number.
 * xdrEncode writes them in a fixed order inside one length-prefixed XDR record. xdrDecode reads
 * the same order, taking each field only while bytes remain before the record's end, then skips
 * any remainder. ChannelDiagResults creates and decodes one object of this class per array
 * element. The copy constructor copies the three nested objects through their own copy
 * constructors and the ints by value.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[System.Serializable]
	public class ChannelDiagWrRdVfyResults : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// prepareLength's value is handed back to setLength after the body, bracketing the
			// record with the length int that xdrDecode reads first.
			int num = xdros.prepareLength();
			// device and status come first and are encoded by their own classes, so their byte
			// sizes are not fixed here.
			this.device.xdrEncode(xdros);
			this.status.xdrEncode(xdros);
			// Sixteen ints follow, 64 bytes in all, from actualTimeInterval through
			// varianceInElapsedTimeForInboundPhases. xdrDecode must mirror this wire order, not
			// the field declaration order.
			xdros.putInt(this.actualTimeInterval);
			xdros.putInt(this.iterationsAttempted);
			xdros.putInt(this.channelResetsDetected);
			xdros.putInt(this.iterationsPassed);
			xdros.putInt(this.iterationsFailedWithMiscompares);
			xdros.putInt(this.iterationsFailedWithSetupErrors);
			xdros.putInt(this.iterationsFailedWithOutboundTimeouts);
			xdros.putInt(this.iterationsFailedWithOutboundResets);
			xdros.putInt(this.iterationsFailedWithOutboundMiscErrors);
			xdros.putInt(this.iterationsFailedWithInboundTimeouts);
			xdros.putInt(this.iterationsFailedWithInboundResets);
			xdros.putInt(this.iterationsFailedWithInboundMiscErrors);
			xdros.putInt(this.averageElapsedTimeForOutboundPhases);
			xdros.putInt(this.varianceInElapsedTimeForOutboundPhases);
			xdros.putInt(this.averageElapsedTimeForInboundPhases);
			xdros.putInt(this.varianceInElapsedTimeForInboundPhases);
			// interfaceDependentResults is declared third among the fields but is written after
			// the sixteen ints. Moving it here without moving it in xdrDecode would misalign every
			// later field.
			this.interfaceDependentResults.xdrEncode(xdros);
			// driveChannel is the last field, so a record that ends before it leaves the decoded
			// object's driveChannel unchanged.
			xdros.putInt(this.driveChannel);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagWrRdVfyResults()
		{
			// The nested objects are created here so xdrDecode can decode into them directly
			// without creating them itself.
			this.device = new ChannelDiagDevice();
			this.status = new ChannelDiagStatus();
			this.interfaceDependentResults = new ChannelDiagInterfaceDepResults();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The length int is read before getPosition is evaluated, so the end is absolute: a
			// length of 88 read at position 40 gives an end of 44 + 88 = 132.
			int num = xdris.getInt() + xdris.getPosition();
			// Every field is guarded by position < end, so a record shorter than this layout stops
			// filling fields at its end. The remaining fields keep their current values, which are
			// 0 or the constructor's objects on a new instance.
			bool flag = xdris.getPosition() < num;
			if (flag)
			{
				this.device.xdrDecode(xdris);
			}
			bool flag2 = xdris.getPosition() < num;
			if (flag2)
			{
				this.status.xdrDecode(xdris);
			}
			bool flag3 = xdris.getPosition() < num;
			if (flag3)
			{
				this.actualTimeInterval = xdris.getInt();
			}
			bool flag4 = xdris.getPosition() < num;
			if (flag4)
			{
				this.iterationsAttempted = xdris.getInt();
			}
			bool flag5 = xdris.getPosition() < num;
			if (flag5)
			{
				this.channelResetsDetected = xdris.getInt();
			}
			bool flag6 = xdris.getPosition() < num;
			if (flag6)
			{
				this.iterationsPassed = xdris.getInt();
			}
			// If the record ends right after iterationsPassed, this check and all after it fail.
			// The twelve counters and timings that follow, interfaceDependentResults and
			// driveChannel are then left as they were.
			bool flag7 = xdris.getPosition() < num;
			if (flag7)
			{
				this.iterationsFailedWithMiscompares = xdris.getInt();
			}
			bool flag8 = xdris.getPosition() < num;
			if (flag8)
			{
				this.iterationsFailedWithSetupErrors = xdris.getInt();
			}
			bool flag9 = xdris.getPosition() < num;
			if (flag9)
			{
				this.iterationsFailedWithOutboundTimeouts = xdris.getInt();
			}
			bool flag10 = xdris.getPosition() < num;
			if (flag10)
			{
				this.iterationsFailedWithOutboundResets = xdris.getInt();
			}
			bool flag11 = xdris.getPosition() < num;
			if (flag11)
			{
				this.iterationsFailedWithOutboundMiscErrors = xdris.getInt();
			}
			bool flag12 = xdris.getPosition() < num;
			if (flag12)
			{
				this.iterationsFailedWithInboundTimeouts = xdris.getInt();
			}
			bool flag13 = xdris.getPosition() < num;
			if (flag13)
			{
				this.iterationsFailedWithInboundResets = xdris.getInt();
			}
			bool flag14 = xdris.getPosition() < num;
			if (flag14)
			{
				this.iterationsFailedWithInboundMiscErrors = xdris.getInt();
			}
			bool flag15 = xdris.getPosition() < num;
			if (flag15)
			{
				this.averageElapsedTimeForOutboundPhases = xdris.getInt();
			}
			bool flag16 = xdris.getPosition() < num;
			if (flag16)
			{
				this.varianceInElapsedTimeForOutboundPhases = xdris.getInt();
			}
			bool flag17 = xdris.getPosition() < num;
			if (flag17)
			{
				this.averageElapsedTimeForInboundPhases = xdris.getInt();
			}
			bool flag18 = xdris.getPosition() < num;
			if (flag18)
			{
				this.varianceInElapsedTimeForInboundPhases = xdris.getInt();
			}
			bool flag19 = xdris.getPosition() < num;
			if (flag19)
			{
				// Decoded in place into the existing object, so a caller already holding that
				// reference sees the new contents.
				this.interfaceDependentResults.xdrDecode(xdris);
			}
			bool flag20 = xdris.getPosition() < num;
			if (flag20)
			{
				this.driveChannel = xdris.getInt();
			}
			// Skips bytes beyond driveChannel that this class does not read. The stream is then
			// left at the record's end, and the next array element starts in the right place.
			xdris.skip(num - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagWrRdVfyResults(ChannelDiagWrRdVfyResults cdwrvr)
		{
			// These fresh objects are replaced straight away by copies of the source's objects, so
			// the copy does not share device, status or interfaceDependentResults with it.
			this.device = new ChannelDiagDevice();
			this.status = new ChannelDiagStatus();
			this.interfaceDependentResults = new ChannelDiagInterfaceDepResults();
			this.device = new ChannelDiagDevice(cdwrvr.device);
			this.status = new ChannelDiagStatus(cdwrvr.status);
			// Every counter is copied as is. None is checked against another; for example,
			// iterationsPassed is not compared with iterationsAttempted.
			this.actualTimeInterval = cdwrvr.actualTimeInterval;
			this.iterationsAttempted = cdwrvr.iterationsAttempted;
			this.channelResetsDetected = cdwrvr.channelResetsDetected;
			this.iterationsPassed = cdwrvr.iterationsPassed;
			this.iterationsFailedWithMiscompares = cdwrvr.iterationsFailedWithMiscompares;
			this.iterationsFailedWithSetupErrors = cdwrvr.iterationsFailedWithSetupErrors;
			this.iterationsFailedWithOutboundTimeouts = cdwrvr.iterationsFailedWithOutboundTimeouts;
			this.iterationsFailedWithOutboundResets = cdwrvr.iterationsFailedWithOutboundResets;
			this.iterationsFailedWithOutboundMiscErrors = cdwrvr.iterationsFailedWithOutboundMiscErrors;
			this.iterationsFailedWithInboundTimeouts = cdwrvr.iterationsFailedWithInboundTimeouts;
			this.iterationsFailedWithInboundResets = cdwrvr.iterationsFailedWithInboundResets;
			this.iterationsFailedWithInboundMiscErrors = cdwrvr.iterationsFailedWithInboundMiscErrors;
			this.averageElapsedTimeForOutboundPhases = cdwrvr.averageElapsedTimeForOutboundPhases;
			this.varianceInElapsedTimeForOutboundPhases = cdwrvr.varianceInElapsedTimeForOutboundPhases;
			this.averageElapsedTimeForInboundPhases = cdwrvr.averageElapsedTimeForInboundPhases;
			this.varianceInElapsedTimeForInboundPhases = cdwrvr.varianceInElapsedTimeForInboundPhases;
			this.interfaceDependentResults = new ChannelDiagInterfaceDepResults(cdwrvr.interfaceDependentResults);
			this.driveChannel = cdwrvr.driveChannel;
		}

		public virtual ChannelDiagDevice getDevice()
		{
			return this.device;
		}

		/// <summary>
		/// Setters store the caller's object, not a copy, so later changes to it show up in the
		/// next xdrEncode. The copy constructor is the way to detach one.
		/// </summary>
		public virtual void setDevice(ChannelDiagDevice cdd)
		{
			this.device = cdd;
		}

		public virtual ChannelDiagStatus getStatus()
		{
			return this.status;
		}

		public virtual void setStatus(ChannelDiagStatus cds)
		{
			this.status = cds;
		}

		public virtual int getActualTimeInterval()
		{
			return this.actualTimeInterval;
		}

		/// <summary>
		/// The int setters take any value, including negatives. Nothing here limits the counters or
		/// timings before they are encoded.
		/// </summary>
		public virtual void setActualTimeInterval(int i)
		{
			this.actualTimeInterval = i;
		}

		public virtual int getIterationsAttempted()
		{
			return this.iterationsAttempted;
		}

		public virtual void setIterationsAttempted(int i)
		{
			this.iterationsAttempted = i;
		}

		public virtual int getChannelResetsDetected()
		{
			return this.channelResetsDetected;
		}

		public virtual void setChannelResetsDetected(int i)
		{
			this.channelResetsDetected = i;
		}

		public virtual int getIterationsPassed()
		{
			return this.iterationsPassed;
		}

		public virtual void setIterationsPassed(int i)
		{
			this.iterationsPassed = i;
		}

		public virtual int getIterationsFailedWithMiscompares()
		{
			return this.iterationsFailedWithMiscompares;
		}

		public virtual void setIterationsFailedWithMiscompares(int i)
		{
			this.iterationsFailedWithMiscompares = i;
		}

		public virtual int getIterationsFailedWithSetupErrors()
		{
			return this.iterationsFailedWithSetupErrors;
		}

		public virtual void setIterationsFailedWithSetupErrors(int i)
		{
			this.iterationsFailedWithSetupErrors = i;
		}

		public virtual int getIterationsFailedWithOutboundTimeouts()
		{
			return this.iterationsFailedWithOutboundTimeouts;
		}

		public virtual void setIterationsFailedWithOutboundTimeouts(int i)
		{
			this.iterationsFailedWithOutboundTimeouts = i;
		}

		public virtual int getIterationsFailedWithOutboundResets()
		{
			return this.iterationsFailedWithOutboundResets;
		}

		public virtual void setIterationsFailedWithOutboundResets(int i)
		{
			this.iterationsFailedWithOutboundResets = i;
		}

		public virtual int getIterationsFailedWithOutboundMiscErrors()
		{
			return this.iterationsFailedWithOutboundMiscErrors;
		}

		public virtual void setIterationsFailedWithOutboundMiscErrors(int i)
		{
			this.iterationsFailedWithOutboundMiscErrors = i;
		}

		public virtual int getIterationsFailedWithInboundTimeouts()
		{
			return this.iterationsFailedWithInboundTimeouts;
		}

		public virtual void setIterationsFailedWithInboundTimeouts(int i)
		{
			this.iterationsFailedWithInboundTimeouts = i;
		}

		public virtual int getIterationsFailedWithInboundResets()
		{
			return this.iterationsFailedWithInboundResets;
		}

		public virtual void setIterationsFailedWithInboundResets(int i)
		{
			this.iterationsFailedWithInboundResets = i;
		}

		public virtual int getIterationsFailedWithInboundMiscErrors()
		{
			return this.iterationsFailedWithInboundMiscErrors;
		}

		public virtual void setIterationsFailedWithInboundMiscErrors(int i)
		{
			this.iterationsFailedWithInboundMiscErrors = i;
		}

		/// <summary>
		/// The average and variance fields are plain ints set by the caller or by decode. Nothing
		/// in this class computes them from the iteration counts.
		/// </summary>
		public virtual int getAverageElapsedTimeForOutboundPhases()
		{
			return this.averageElapsedTimeForOutboundPhases;
		}

		public virtual void setAverageElapsedTimeForOutboundPhases(int i)
		{
			this.averageElapsedTimeForOutboundPhases = i;
		}

		public virtual int getVarianceInElapsedTimeForOutboundPhases()
		{
			return this.varianceInElapsedTimeForOutboundPhases;
		}

		public virtual void setVarianceInElapsedTimeForOutboundPhases(int i)
		{
			this.varianceInElapsedTimeForOutboundPhases = i;
		}

		public virtual int getAverageElapsedTimeForInboundPhases()
		{
			return this.averageElapsedTimeForInboundPhases;
		}

		public virtual void setAverageElapsedTimeForInboundPhases(int i)
		{
			this.averageElapsedTimeForInboundPhases = i;
		}

		public virtual int getVarianceInElapsedTimeForInboundPhases()
		{
			return this.varianceInElapsedTimeForInboundPhases;
		}

		public virtual void setVarianceInElapsedTimeForInboundPhases(int i)
		{
			this.varianceInElapsedTimeForInboundPhases = i;
		}

		/// <summary>
		/// Returns the live nested object, so changing it alters what this record encodes.
		/// </summary>
		public virtual ChannelDiagInterfaceDepResults getInterfaceDependentResults()
		{
			return this.interfaceDependentResults;
		}

		public virtual void setInterfaceDependentResults(ChannelDiagInterfaceDepResults cdidr)
		{
			this.interfaceDependentResults = cdidr;
		}

		public virtual int getDriveChannel()
		{
			return this.driveChannel;
		}

		public virtual void setDriveChannel(int i)
		{
			this.driveChannel = i;
		}

		/// <summary>
		/// Converts to the Java Serializable interface through Serializable.Cast, so this class can
		/// be passed where Java code expects that type.
		/// </summary>
		public static implicit operator Serializable(ChannelDiagWrRdVfyResults results)
		{
			return Serializable.Cast(results);
		}

		/// <summary>
		/// Serialization state is written through the IKVM writeObject helper. The explicit
		/// ISerializable method below forwards here, so a subclass can override this one.
		/// </summary>
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		/// <summary>
		/// This constructor does not run the default one, so device, status and
		/// interfaceDependentResults are set only by what readObject restores.
		/// </summary>
		[HideFromJava]
		protected ChannelDiagWrRdVfyResults(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		/// <summary>
		/// After either public constructor these three objects are non-null, and xdrEncode and
		/// xdrDecode call into them directly.
		/// </summary>
		private ChannelDiagDevice device;

		private ChannelDiagStatus status;

		private ChannelDiagInterfaceDepResults interfaceDependentResults;

		/// <summary>
		/// The int fields default to 0, and each is one 4-byte XDR int on the wire.
		/// </summary>
		private int actualTimeInterval;

		private int iterationsAttempted;

		private int channelResetsDetected;

		private int iterationsPassed;

		private int iterationsFailedWithMiscompares;

		private int iterationsFailedWithSetupErrors;

		private int iterationsFailedWithOutboundTimeouts;

		private int iterationsFailedWithOutboundResets;

		private int iterationsFailedWithOutboundMiscErrors;

		private int iterationsFailedWithInboundTimeouts;

		private int iterationsFailedWithInboundResets;

		private int iterationsFailedWithInboundMiscErrors;

		private int averageElapsedTimeForOutboundPhases;

		private int varianceInElapsedTimeForOutboundPhases;

		private int averageElapsedTimeForInboundPhases;

		private int varianceInElapsedTimeForInboundPhases;

		private int driveChannel;

		private const long serialVersionUID = 1L;
	}
}
