/*
 * Carries the outcome of one FRU diagnostic run: serial number, slot, start and end times, test
 * type, test identifier, status, error code and percent complete. It writes no length prefix and
 * does no skipping, so xdrDecode must read exactly the sequence xdrEncode writes. Reordering,
 * adding or removing a field in one method but not the other shifts every later read. The copy
 * constructor gives the copy its own nested objects, while the setters store the caller's object
 * as is.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using java.io;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class FruDiagReturnData : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private FruDiagTestType testType;

		private FruDiagTestIdentifier testIdentifier;

		private FruDiagStatus status;

		// The default constructor does not set this field, so it stays null until it is assigned
		// or decoded.
		private string serialNumber;

		private int slot;

		private long startTime;

		private long endTime;

		private int errorCode;

		private int percentComplete;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagReturnData()
		{
			// The three nested objects are created so xdrDecode can decode into them in place; the
			// scalar fields start at zero.
			testType = new FruDiagTestType();
			testIdentifier = new FruDiagTestIdentifier();
			status = new FruDiagStatus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Wire order: the string, the slot int, two 64-bit longs, then type, identifier and
			// status (each written as one int), then two ints.
			xdros.putString(serialNumber);
			xdros.putInt(slot);
			xdros.putLong(startTime);
			xdros.putLong(endTime);
			testType.xdrEncode(xdros);
			testIdentifier.xdrEncode(xdros);
			status.xdrEncode(xdros);
			xdros.putInt(errorCode);
			xdros.putInt(percentComplete);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Mirrors the write order item for item. With no end offset to stop at, every field is
			// always read.
			serialNumber = xdris.getString();
			slot = xdris.getInt();
			startTime = xdris.getLong();
			endTime = xdris.getLong();
			testType.xdrDecode(xdris);
			testIdentifier.xdrDecode(xdris);
			status.xdrDecode(xdris);
			errorCode = xdris.getInt();
			percentComplete = xdris.getInt();
		}

		// Value fields are copied, and testType, testIdentifier, and status are copied through
		// their own copy constructors. The objects created just before them are replaced at once.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagReturnData(FruDiagReturnData fdrd)
		{
			testType = new FruDiagTestType();
			testIdentifier = new FruDiagTestIdentifier();
			status = new FruDiagStatus();
			// Sharing the string reference is harmless because .NET strings are immutable.
			serialNumber = fdrd.serialNumber;
			slot = fdrd.slot;
			startTime = fdrd.startTime;
			endTime = fdrd.endTime;
			testType = new FruDiagTestType(fdrd.testType);
			testIdentifier = new FruDiagTestIdentifier(fdrd.testIdentifier);
			status = new FruDiagStatus(fdrd.status);
			errorCode = fdrd.errorCode;
			percentComplete = fdrd.percentComplete;
		}

		public virtual string getSerialNumber()
		{
			return serialNumber;
		}

		public virtual void setSerialNumber(string str)
		{
			serialNumber = str;
		}

		public virtual int getSlot()
		{
			return slot;
		}

		public virtual void setSlot(int i)
		{
			slot = i;
		}

		public virtual long getStartTime()
		{
			return startTime;
		}

		public virtual void setStartTime(long l)
		{
			startTime = l;
		}

		public virtual long getEndTime()
		{
			return endTime;
		}

		public virtual void setEndTime(long l)
		{
			endTime = l;
		}

		public virtual FruDiagTestType getTestType()
		{
			return testType;
		}

		// Stores the given object itself, so later changes made through the caller's reference
		// show up here and in the next encode.
		public virtual void setTestType(FruDiagTestType fdtt)
		{
			testType = fdtt;
		}

		public virtual FruDiagTestIdentifier getTestIdentifier()
		{
			return testIdentifier;
		}

		public virtual void setTestIdentifier(FruDiagTestIdentifier fdti)
		{
			testIdentifier = fdti;
		}

		public virtual FruDiagStatus getStatus()
		{
			return status;
		}

		public virtual void setStatus(FruDiagStatus fds)
		{
			status = fds;
		}

		public virtual int getErrorCode()
		{
			return errorCode;
		}

		public virtual void setErrorCode(int i)
		{
			errorCode = i;
		}

		public virtual int getPercentComplete()
		{
			return percentComplete;
		}

		// There is no range check: any int is kept and encoded, not only 0 to 100.
		public virtual void setPercentComplete(int i)
		{
			percentComplete = i;
		}

		public static implicit operator Serializable(FruDiagReturnData obj)
		{
			Serializable result = default(Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected FruDiagReturnData(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
