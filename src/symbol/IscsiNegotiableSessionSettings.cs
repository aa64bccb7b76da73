/*
 * Carries eleven session-level negotiation values, four flags and seven integers, and moves them
 * to and from an XDR stream as one length-prefixed record. xdrEncode and xdrDecode walk the fields
 * in one fixed order, which both sides must keep. Before each field, decode checks that the record
 * still has bytes, so a short record leaves trailing fields as they were and a long record has its
 * extra bytes skipped. IscsiNegotiationDefaults holds one of these as its session part. The
 * setters store values as given, with no range checks.
 */
using System;

namespace devmgr.versioned.symbol
{
	
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class IscsiNegotiableSessionSettings : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{

		// The four boolean fields go through putBoolean and getBoolean, the seven int fields
		// through putInt and getInt. Each field must keep the same stream position in both
		// xdrEncode and xdrDecode.
		private bool initialR2t;

		private bool immediateData;

		private int maxOutstandingR2t;

		private int maxUnsolicitedFirstDataBurstLength;

		private int maxDataBurstLength;

		private bool dataSequenceInOrder;

		private bool dataPduInOrder;

		private int errorRecoveryLevel;

		private int maxConnectionsPerSession;

		private int defaultTimeToWait;

		private int defaultTimeToRetain;

		// Java serialization version identifier for this class. Java deserialization rejects forms
		// serialized under another value.
		private const long serialVersionUID = (long) 1;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IscsiNegotiableSessionSettings()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IscsiNegotiableSessionSettings(global::devmgr.versioned.symbol.IscsiNegotiableSessionSettings inss)
		{
			this.initialR2t = inss.initialR2t;
			this.immediateData = inss.immediateData;
			this.maxOutstandingR2t = inss.maxOutstandingR2t;
			this.maxUnsolicitedFirstDataBurstLength = inss.maxUnsolicitedFirstDataBurstLength;
			this.maxDataBurstLength = inss.maxDataBurstLength;
			this.dataSequenceInOrder = inss.dataSequenceInOrder;
			this.dataPduInOrder = inss.dataPduInOrder;
			this.errorRecoveryLevel = inss.errorRecoveryLevel;
			this.maxConnectionsPerSession = inss.maxConnectionsPerSession;
			this.defaultTimeToWait = inss.defaultTimeToWait;
			this.defaultTimeToRetain = inss.defaultTimeToRetain;
		}

		public virtual bool getInitialR2t()
		{
			return this.initialR2t;
		}

		public virtual void setInitialR2t(bool b)
		{
			bool flag = b;
			this.initialR2t = flag;
		}

		public virtual bool getImmediateData()
		{
			return this.immediateData;
		}

		public virtual void setImmediateData(bool b)
		{
			bool flag = b;
			this.immediateData = flag;
		}

		public virtual int getMaxOutstandingR2t()
		{
			return this.maxOutstandingR2t;
		}

		// Any int is accepted here, including zero and negatives; none of the setters in this
		// class validate their value.
		public virtual void setMaxOutstandingR2t(int i)
		{
			this.maxOutstandingR2t = i;
		}

		public virtual int getMaxUnsolicitedFirstDataBurstLength()
		{
			return this.maxUnsolicitedFirstDataBurstLength;
		}

		public virtual void setMaxUnsolicitedFirstDataBurstLength(int i)
		{
			this.maxUnsolicitedFirstDataBurstLength = i;
		}

		public virtual int getMaxDataBurstLength()
		{
			return this.maxDataBurstLength;
		}

		public virtual void setMaxDataBurstLength(int i)
		{
			this.maxDataBurstLength = i;
		}

		public virtual bool getDataSequenceInOrder()
		{
			return this.dataSequenceInOrder;
		}

		public virtual void setDataSequenceInOrder(bool b)
		{
			bool flag = b;
			this.dataSequenceInOrder = flag;
		}

		public virtual bool getDataPduInOrder()
		{
			return this.dataPduInOrder;
		}

		public virtual void setDataPduInOrder(bool b)
		{
			bool flag = b;
			this.dataPduInOrder = flag;
		}

		public virtual int getErrorRecoveryLevel()
		{
			return this.errorRecoveryLevel;
		}

		public virtual void setErrorRecoveryLevel(int i)
		{
			this.errorRecoveryLevel = i;
		}

		public virtual int getMaxConnectionsPerSession()
		{
			return this.maxConnectionsPerSession;
		}

		public virtual void setMaxConnectionsPerSession(int i)
		{
			this.maxConnectionsPerSession = i;
		}

		public virtual int getDefaultTimeToWait()
		{
			return this.defaultTimeToWait;
		}

		public virtual void setDefaultTimeToWait(int i)
		{
			this.defaultTimeToWait = i;
		}

		public virtual int getDefaultTimeToRetain()
		{
			return this.defaultTimeToRetain;
		}

		public virtual void setDefaultTimeToRetain(int i)
		{
			this.defaultTimeToRetain = i;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// setLength closes this mark after the last field, producing the length prefix that
			// xdrDecode uses to find end.
			int lengthMark = xdros.prepareLength();
			// The order of these writes is the wire format. Swapping two writes, or adding one
			// anywhere but after defaultTimeToRetain, shifts every later value on decode.
			xdros.putBoolean(this.initialR2t);
			xdros.putBoolean(this.immediateData);
			xdros.putInt(this.maxOutstandingR2t);
			xdros.putInt(this.maxUnsolicitedFirstDataBurstLength);
			xdros.putInt(this.maxDataBurstLength);
			xdros.putBoolean(this.dataSequenceInOrder);
			xdros.putBoolean(this.dataPduInOrder);
			xdros.putInt(this.errorRecoveryLevel);
			xdros.putInt(this.maxConnectionsPerSession);
			xdros.putInt(this.defaultTimeToWait);
			xdros.putInt(this.defaultTimeToRetain);
			xdros.setLength(lengthMark);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Position is taken after the length int has been consumed, so end marks the first
			// byte past this record.
			int end = xdris.getInt() + xdris.getPosition();
			// These guards let a record that stops early decode cleanly. For example, if the
			// record ends after maxDataBurstLength, the last six fields keep the values they had
			// before the call.
			if (xdris.getPosition() < end)
			{
				this.initialR2t = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				this.immediateData = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				this.maxOutstandingR2t = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.maxUnsolicitedFirstDataBurstLength = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.maxDataBurstLength = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.dataSequenceInOrder = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				this.dataPduInOrder = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				this.errorRecoveryLevel = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.maxConnectionsPerSession = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.defaultTimeToWait = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.defaultTimeToRetain = xdris.getInt();
			}
			// Discards bytes beyond the eleventh field, so a record with extra trailing values
			// still leaves the stream at the next record. After an exact read this skips zero
			// bytes.
			xdris.skip(end - xdris.getPosition());
		}

		// Implicit conversion for code that expects java.io.Serializable.
		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.IscsiNegotiableSessionSettings settings)
		{
			return java.io.Serializable.Cast(settings);
		}

		// Writes the fields through IKVM's Java serialization. The explicit ISerializable method
		// forwards here so that subclasses can override it.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object) this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Deserialization constructor in which IKVM's readObject fills the fields from info.
		[global::IKVM.Attributes.HideFromJava]
		protected IscsiNegotiableSessionSettings(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
	}
}
