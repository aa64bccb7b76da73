/*
 * Keeps four int error counters for a phy and reads or writes them as one length-prefixed XDR
 * record in a fixed order: invalid dword, running disparity, loss of dword sync, reset problem.
 * SasPhyData embeds this record inside its own frame, so the counters travel as a nested
 * length-prefixed block. Decoding stops at the frame end and skips any trailing bytes, so records
 * with fewer or more fields than these four can still be read.
 */
namespace devmgr.versioned.symbol
{
	[global::System.Serializable, global::IKVM.Attributes.ImplementsAttribute(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"}), global::IKVM.Attributes.SourceFileAttribute(null)]
	public class SasPhyErrorCounts : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// All four counters start at zero in the default constructor and are not range-checked on
		// set or decode.
		private int invalidDwordCount;

		private int runningDisparityErrorCount;

		private int lossOfDwordSyncCount;

		private int resetProblemCount;

		private const long serialVersionUID = 1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPhyErrorCounts() : base()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			unchecked
			{
				// The frame opened here is closed by setLength after the fourth counter; the
				// counter order must be the same here and in xdrDecode.
				int lengthstartPos = xdros.prepareLength();
				xdros.putInt(this.invalidDwordCount);
				xdros.putInt(this.runningDisparityErrorCount);
				xdros.putInt(this.lossOfDwordSyncCount);
				xdros.putInt(this.resetProblemCount);
				xdros.setLength(lengthstartPos);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			unchecked
			{
				// endPos is the length prefix plus the position after reading it, marking where
				// this record ends in the stream.
				int endPos = xdris.getInt() + xdris.getPosition();
				// If the record ends after two counters, the checks below skip the last two, which
				// keep their prior values (zero for a new instance).
				if (xdris.getPosition() < endPos)
				{
					this.invalidDwordCount = xdris.getInt();
				}
				if (xdris.getPosition() < endPos)
				{
					this.runningDisparityErrorCount = xdris.getInt();
				}
				if (xdris.getPosition() < endPos)
				{
					this.lossOfDwordSyncCount = xdris.getInt();
				}
				if (xdris.getPosition() < endPos)
				{
					this.resetProblemCount = xdris.getInt();
				}
				// Consumes any unread remainder so the caller's next read starts at the following
				// record.
				xdris.skip(endPos - xdris.getPosition());
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPhyErrorCounts(SasPhyErrorCounts spec) : base()
		{
			unchecked
			{
				// Plain int copies; the new object shares no state with spec.
				this.invalidDwordCount = spec.invalidDwordCount;
				this.runningDisparityErrorCount = spec.runningDisparityErrorCount;
				this.lossOfDwordSyncCount = spec.lossOfDwordSyncCount;
				this.resetProblemCount = spec.resetProblemCount;
			}
		}

		public virtual int getInvalidDwordCount()
		{
			return this.invalidDwordCount;
		}

		public virtual void setInvalidDwordCount(int i)
		{
			this.invalidDwordCount = i;
		}

		public virtual int getRunningDisparityErrorCount()
		{
			return this.runningDisparityErrorCount;
		}

		public virtual void setRunningDisparityErrorCount(int i)
		{
			this.runningDisparityErrorCount = i;
		}

		public virtual int getLossOfDwordSyncCount()
		{
			return this.lossOfDwordSyncCount;
		}

		public virtual void setLossOfDwordSyncCount(int i)
		{
			this.lossOfDwordSyncCount = i;
		}

		public virtual int getResetProblemCount()
		{
			return this.resetProblemCount;
		}

		public virtual void setResetProblemCount(int i)
		{
			this.resetProblemCount = i;
		}

		public static implicit operator java.io.Serializable(SasPhyErrorCounts obj)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Hands .NET serialization of the fields to ikvm.internal.Serialization.writeObject.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SasPhyErrorCounts(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			// Deserialization counterpart: readObject fills the fields from info.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
