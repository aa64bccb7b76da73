/*
 * Defines the records exchanged for storage-array diagnostics and cache settings. Each record can
 * copy itself and write itself to or read itself from an XDR stream. The composite records
 * (RuntimeDiagResults, RuntimeDiagTestResults, SACache and SACacheParamsUpdateDescriptor) wrap
 * their fields in a length prefix. Their xdrEncode reserves the prefix with prepareLength and
 * fills it with setLength; their xdrDecode works out the end offset, reads each field only while
 * the position is before it, then skips the rest. The single-int records (RuntimeDiagTestLevel,
 * RuntimeDiagTestStatus and SAAttributeID) write one bare int with no prefix. RuntimeDiagResults
 * nests RuntimeDiagTestResults, which nests the status and level records, so decoding goes through
 * them in the same field order that encoding used.
 */
using System;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Holds a return code, a status code, a fixed block of 18 test results and a variable-length
	/// list of extended results. Instances are mutable, and the getters hand out the stored
	/// references directly.
	/// </summary>
	[Serializable()]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class RuntimeDiagResults : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, ReturnCodeType
	{
		// Both codes are created in every constructor so that xdrDecode can decode into them in
		// place. Replacing one with null through a setter makes later xdrEncode or xdrDecode calls
		// throw.
		private ReturnCode returnCode;
		private ReturnCode statusCode;
		// Exactly 18 entries are written and read. A default-constructed instance leaves this null
		// until setTestResults or xdrDecode fills it.
		private RuntimeDiagTestResults[] testResults;
		// May be null. A null list is encoded as a count of 0 and then decodes as an empty array,
		// not null.
		private RuntimeDiagTestResults[] extendedTestResults;
		private const long serialVersionUID = 1L;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RuntimeDiagResults()
		{
			this.returnCode = new ReturnCode();
			this.statusCode = new ReturnCode();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RuntimeDiagResults(RuntimeDiagResults rdr)
		{
			this.returnCode = new ReturnCode();
			this.statusCode = new ReturnCode();
			// The placeholders above are replaced by copies of rdr's ReturnCode instances, but
			// both arrays are still shared with rdr, so a change to their elements made through
			// either object is seen by both. A null rdr throws.
			this.returnCode = new ReturnCode(rdr.returnCode);
			this.statusCode = new ReturnCode(rdr.statusCode);
			this.testResults = rdr.testResults;
			this.extendedTestResults = rdr.extendedTestResults;
		}
		
		// Returns the stored object, not a copy, so changes made to it show up in this record and
		// in any copy that shares it.
		public virtual ReturnCode getReturnCode()
		{
			return this.returnCode;
		}
		
		public virtual void  setReturnCode(ReturnCode rc)
		{
			this.returnCode = rc;
		}
		
		public virtual ReturnCode getStatusCode()
		{
			return this.statusCode;
		}
		
		public virtual void  setStatusCode(ReturnCode rc)
		{
			this.statusCode = rc;
		}
		
		public virtual RuntimeDiagTestResults[] getTestResults()
		{
			return this.testResults;
		}
		
		// Stores the caller's array without copying it or checking its length. xdrEncode later
		// needs at least 18 non-null entries in it.
		public virtual void  setTestResults(RuntimeDiagTestResults[] rdtrarr)
		{
			this.testResults = rdtrarr;
		}
		
		public virtual RuntimeDiagTestResults[] getExtendedTestResults()
		{
			return this.extendedTestResults;
		}
		
		public virtual void  setExtendedTestResults(RuntimeDiagTestResults[] rdtrarr)
		{
			this.extendedTestResults = rdtrarr;
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Reserves room for the body length. The offset is passed back to setLength at the
			// end, so the prefix covers exactly the bytes written by the calls in between.
			int save_offset = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			this.statusCode.xdrEncode(xdros);
			// Always writes exactly 18 entries with no count in front. testResults must therefore
			// hold at least 18 non-null elements here; entries past the eighteenth are not
			// written, and the decoder relies on the fixed count.
			for (int i = 0; i < 18; i++)
			{
				this.testResults[i].xdrEncode(xdros);
			}
			// For example, null gives just the int 0, while a list of 3 gives the int 3 followed
			// by three length-prefixed results.
			int size = (this.extendedTestResults != null)?this.extendedTestResults.Length:0;
			xdros.putInt(size);
			for (int j = 0; j < size; j++)
			{
				this.extendedTestResults[j].xdrEncode(xdros);
			}
			xdros.setLength(save_offset);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt runs before getPosition, so len is the end offset measured from just after
			// the prefix. For example, a prefix of 40 read at position 100 leaves the position at
			// 104 and gives len 144.
			int len = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain in this record. A shorter record with
			// fewer fields therefore leaves the later fields at their current values.
			if (xdris.getPosition() < len)
			{
				this.returnCode.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				this.statusCode.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				// A fresh array with fresh elements is built on every decode, so arrays obtained
				// earlier through getTestResults are not altered.
				this.testResults = new RuntimeDiagTestResults[18];
				for (int i = 0; i < 18; i++)
				{
					this.testResults[i] = new RuntimeDiagTestResults();
					this.testResults[i].xdrDecode(xdris);
				}
			}
			// The extended list follows the fixed block and starts with its own count.
			if (xdris.getPosition() < len)
			{
				int size = xdris.getInt();
				// Every extended result begins with at least a 4-byte length prefix, so a count
				// larger than the remaining bytes divided by 4 cannot fit. Such a count is
				// rejected before the array is allocated. For example, with 40 bytes left the
				// count may be at most 10; a negative count is refused as well.
				if (size < 0 || size > (len - xdris.getPosition()) / 4)
				{
					throw new java.lang.IllegalArgumentException("extended test result count out of range");
				}
				this.extendedTestResults = new RuntimeDiagTestResults[size];
				for (int j = 0; j < size; j++)
				{
					this.extendedTestResults[j] = new RuntimeDiagTestResults();
					this.extendedTestResults[j].xdrDecode(xdris);
				}
			}
			// Moves past any trailing fields this code does not read, leaving the stream at the
			// start of whatever follows the record. The argument is zero when every byte was
			// consumed.
			xdris.skip(len - xdris.getPosition());
		}
		
		// Lets the object be passed where a java.io.Serializable value is expected, by wrapping it
		// in that struct.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator java.io.Serializable(RuntimeDiagResults _obj)
		{
			java.io.Serializable __res;
			__res.__n419d09ce27d40ccf8a2fb2a7 = _obj;
			return __res;
		}
		
		// Standard .NET serialization hands the object to the ikvm helper, which writes its
		// fields. The explicit interface method below forwards here, so a subclass can override
		// this one.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			this.GetObjectData(arg_0, arg_1);
		}
		
		// Rebuilds the object during .NET deserialization by letting the ikvm helper read the
		// fields back from info.
		[global::IKVM.Attributes.HideFromJava]
		protected RuntimeDiagResults(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// One test result: a test identifier, a channel number, a status and a level. xdrEncode and
	/// xdrDecode must keep the same field order (testID, channel, testStatus, testLevel), because
	/// the decoder reads by position.
	/// </summary>
	[Serializable()]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class RuntimeDiagTestResults : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private RuntimeDiagTestID testID;
		private RuntimeDiagTestStatus testStatus;
		private RuntimeDiagTestLevel testLevel;
		// A plain int carried between testID and testStatus on the wire. It defaults to 0.
		private int channel;
		private const long serialVersionUID = 1L;
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The whole record is length-prefixed, which is what lets RuntimeDiagResults.xdrDecode
			// bound its extended count at 4 bytes per entry.
			int save_offset = xdros.prepareLength();
			this.testID.xdrEncode(xdros);
			xdros.putInt(this.channel);
			this.testStatus.xdrEncode(xdros);
			this.testLevel.xdrEncode(xdros);
			xdros.setLength(save_offset);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RuntimeDiagTestResults()
		{
			// The sub-records exist from construction because xdrDecode decodes into them rather
			// than creating new ones.
			this.testID = new RuntimeDiagTestID();
			this.testStatus = new RuntimeDiagTestStatus();
			this.testLevel = new RuntimeDiagTestLevel();
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Same bounded read as the outer record. If the body ends right after channel,
			// testStatus and testLevel keep whatever values they held.
			int len = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < len)
			{
				this.testID.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				this.channel = xdris.getInt();
			}
			if (xdris.getPosition() < len)
			{
				this.testStatus.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				this.testLevel.xdrDecode(xdris);
			}
			xdris.skip(len - xdris.getPosition());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RuntimeDiagTestResults(RuntimeDiagTestResults rdtr)
		{
			this.testID = new RuntimeDiagTestID();
			this.testStatus = new RuntimeDiagTestStatus();
			this.testLevel = new RuntimeDiagTestLevel();
			// The testID, testStatus and testLevel objects are copied through their own copy
			// constructors, and channel is copied by value.
			this.testID = new RuntimeDiagTestID(rdtr.testID);
			this.channel = rdtr.channel;
			this.testStatus = new RuntimeDiagTestStatus(rdtr.testStatus);
			this.testLevel = new RuntimeDiagTestLevel(rdtr.testLevel);
		}
		
		public virtual RuntimeDiagTestID getTestID()
		{
			return this.testID;
		}
		
		// Stores the reference as given. A null here makes the next xdrEncode or xdrDecode throw,
		// because both call into testID.
		public virtual void  setTestID(RuntimeDiagTestID rdtid)
		{
			this.testID = rdtid;
		}
		
		public virtual int getChannel()
		{
			return this.channel;
		}
		
		public virtual void  setChannel(int i)
		{
			this.channel = i;
		}
		
		public virtual RuntimeDiagTestStatus getTestStatus()
		{
			return this.testStatus;
		}
		
		public virtual void  setTestStatus(RuntimeDiagTestStatus rdts)
		{
			this.testStatus = rdts;
		}
		
		public virtual RuntimeDiagTestLevel getTestLevel()
		{
			return this.testLevel;
		}
		
		public virtual void  setTestLevel(RuntimeDiagTestLevel rdtl)
		{
			this.testLevel = rdtl;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator java.io.Serializable(RuntimeDiagTestResults _obj)
		{
			java.io.Serializable __res;
			__res.__n419d09ce27d40ccf8a2fb2a7 = _obj;
			return __res;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			this.GetObjectData(arg_0, arg_1);
		}
		
		// Deserialization constructor; the ikvm helper restores the fields from info.
		[global::IKVM.Attributes.HideFromJava]
		protected RuntimeDiagTestResults(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// Wraps a single int test level. The value is not checked against the constants below, so any
	/// int can be stored and sent.
	/// </summary>
	[Serializable()]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class RuntimeDiagTestLevel : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Defaults to 0, which equals DIAG_LEVEL_INTERNAL.
		private int value;
		private const long serialVersionUID = 1L;
		public const int DIAG_LEVEL_INTERNAL = 0;
		public const int DIAG_LEVEL_EXTERNAL = 1;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RuntimeDiagTestLevel()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RuntimeDiagTestLevel(RuntimeDiagTestLevel rdtl)
		{
			// Copies the int, so the new level is independent of rdtl.
			this.value = rdtl.value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RuntimeDiagTestLevel(int i)
		{
			this.value = i;
		}
		
		public virtual int getValue()
		{
			return this.value;
		}
		
		public virtual void  setValue(int i)
		{
			this.value = i;
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Written as a bare int with no length prefix, so this record always takes exactly 4
			// bytes in the stream.
			xdros.putInt(this.value);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads exactly one int. There is no end offset to check, unlike the prefixed records.
			this.value = xdris.getInt();
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator java.io.Serializable(RuntimeDiagTestLevel _obj)
		{
			java.io.Serializable __res;
			__res.__n419d09ce27d40ccf8a2fb2a7 = _obj;
			return __res;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			this.GetObjectData(arg_0, arg_1);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected RuntimeDiagTestLevel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// Wraps a single int test status, written and read as one bare int in the same way as
	/// RuntimeDiagTestLevel.
	/// </summary>
	[Serializable()]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class RuntimeDiagTestStatus : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Defaults to 0, which is DIAG_SUCCESS rather than DIAG_NONE. A status that was never set
		// or decoded therefore reads as success.
		private int value;
		private const long serialVersionUID = 1L;
		public const int DIAG_NONE = -1;
		public const int DIAG_SUCCESS = 0;
		public const int DIAG_FAILURE = 1;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RuntimeDiagTestStatus()
		{
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RuntimeDiagTestStatus(RuntimeDiagTestStatus rdts)
		{
			this.value = rdts.value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RuntimeDiagTestStatus(int i)
		{
			this.value = i;
		}
		
		public virtual int getValue()
		{
			return this.value;
		}
		
		// Accepts any int, including values outside the three constants.
		public virtual void  setValue(int i)
		{
			this.value = i;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator java.io.Serializable(RuntimeDiagTestStatus _obj)
		{
			java.io.Serializable __res;
			__res.__n419d09ce27d40ccf8a2fb2a7 = _obj;
			return __res;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			this.GetObjectData(arg_0, arg_1);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected RuntimeDiagTestStatus(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// Identifies an array attribute by an int, using the constants below. Encoded as a bare int
	/// without a prefix.
	/// </summary>
	[Serializable()]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class SAAttributeID : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Defaults to 0, which matches UNUSED.
		private int value;
		private const long serialVersionUID = 1L;
		public const int UNUSED = 0;
		public const int OEM_SPECIFIC_ARRAY_TYPE = 1;
		public const int MGMT_APPLICATION_TYPE = 2;
		public const int CONTROLLER_LOCKED_DOWN = 3;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAAttributeID()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAAttributeID(SAAttributeID saaid)
		{
			this.value = saaid.value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAAttributeID(int i)
		{
			this.value = i;
		}
		
		public virtual int getValue()
		{
			return this.value;
		}
		
		public virtual void  setValue(int i)
		{
			this.value = i;
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator java.io.Serializable(SAAttributeID _obj)
		{
			java.io.Serializable __res;
			__res.__n419d09ce27d40ccf8a2fb2a7 = _obj;
			return __res;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			this.GetObjectData(arg_0, arg_1);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected SAAttributeID(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// Cache settings: three int parameters plus two reserved byte blocks, one always 12 bytes long
	/// and one of variable length.
	/// </summary>
	[Serializable()]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class SACache : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private int cacheBlkSize;
		private int demandFlushAmount;
		private int demandFlushThreshold;
		// Always exactly 12 bytes on the wire; the decoder reads 12 bytes whatever the sender
		// stored.
		private byte[] reserved1;
		// Sent with its own length, so its size can vary between records.
		private byte[] reserved2;
		private const long serialVersionUID = 1L;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SACache()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SACache(SACache sac)
		{
			this.cacheBlkSize = sac.cacheBlkSize;
			this.demandFlushAmount = sac.demandFlushAmount;
			this.demandFlushThreshold = sac.demandFlushThreshold;
			// The copy shares both reserved byte arrays with sac, so writing into either array
			// changes both objects. The three ints are copied by value.
			this.reserved1 = sac.reserved1;
			this.reserved2 = sac.reserved2;
		}
		
		public virtual int getCacheBlkSize()
		{
			return this.cacheBlkSize;
		}
		
		public virtual void  setCacheBlkSize(int i)
		{
			this.cacheBlkSize = i;
		}
		
		public virtual int getDemandFlushAmount()
		{
			return this.demandFlushAmount;
		}
		
		public virtual void  setDemandFlushAmount(int i)
		{
			this.demandFlushAmount = i;
		}
		
		public virtual int getDemandFlushThreshold()
		{
			return this.demandFlushThreshold;
		}
		
		public virtual void  setDemandFlushThreshold(int i)
		{
			this.demandFlushThreshold = i;
		}
		
		// Returns the stored array itself, so a caller who changes its bytes changes this record.
		public virtual byte[] getReserved1()
		{
			return this.reserved1;
		}
		
		public virtual void  setReserved1(byte[] barr)
		{
			this.reserved1 = barr;
		}
		
		public virtual byte[] getReserved2()
		{
			return this.reserved2;
		}
		
		public virtual void  setReserved2(byte[] barr)
		{
			this.reserved2 = barr;
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The field order here is the wire layout: three ints, then 12 fixed bytes, then the
			// variable block. xdrDecode reads in the same order.
			int save_offset = xdros.prepareLength();
			xdros.putInt(this.cacheBlkSize);
			xdros.putInt(this.demandFlushAmount);
			xdros.putInt(this.demandFlushThreshold);
			xdros.putFixedOpaque(this.reserved1, 12);
			xdros.putVariableOpaque(this.reserved2);
			xdros.setLength(save_offset);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int len = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < len)
			{
				this.cacheBlkSize = xdris.getInt();
			}
			if (xdris.getPosition() < len)
			{
				this.demandFlushAmount = xdris.getInt();
			}
			if (xdris.getPosition() < len)
			{
				this.demandFlushThreshold = xdris.getInt();
			}
			// The fixed block is read only if bytes remain after the three ints. A 12-byte body,
			// for example, fills only the ints and leaves both reserved arrays as they were.
			if (xdris.getPosition() < len)
			{
				this.reserved1 = xdris.getFixedOpaque(12);
			}
			if (xdris.getPosition() < len)
			{
				this.reserved2 = xdris.getVariableOpaque();
			}
			// Skips anything after reserved2, so a record with extra trailing fields still leaves
			// the stream positioned at the next item.
			xdris.skip(len - xdris.getPosition());
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator java.io.Serializable(SACache _obj)
		{
			java.io.Serializable __res;
			__res.__n419d09ce27d40ccf8a2fb2a7 = _obj;
			return __res;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			this.GetObjectData(arg_0, arg_1);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected SACache(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	
	/// <summary>
	/// Holds the same three cache ints as SACache but without the reserved blocks, as its own small
	/// length-prefixed record.
	/// </summary>
	[Serializable()]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class SACacheParamsUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private int cacheBlkSize;
		private int demandFlushAmount;
		private int demandFlushThreshold;
		private const long serialVersionUID = 1L;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SACacheParamsUpdateDescriptor()
		{
		}
		
		// All three fields are ints, so this copy is fully independent of sacpud, unlike the
		// SACache copy.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SACacheParamsUpdateDescriptor(SACacheParamsUpdateDescriptor sacpud)
		{
			this.cacheBlkSize = sacpud.cacheBlkSize;
			this.demandFlushAmount = sacpud.demandFlushAmount;
			this.demandFlushThreshold = sacpud.demandFlushThreshold;
		}
		
		public virtual int getCacheBlkSize()
		{
			return this.cacheBlkSize;
		}
		
		public virtual void  setCacheBlkSize(int i)
		{
			this.cacheBlkSize = i;
		}
		
		public virtual int getDemandFlushAmount()
		{
			return this.demandFlushAmount;
		}
		
		public virtual void  setDemandFlushAmount(int i)
		{
			this.demandFlushAmount = i;
		}
		
		public virtual int getDemandFlushThreshold()
		{
			return this.demandFlushThreshold;
		}
		
		public virtual void  setDemandFlushThreshold(int i)
		{
			this.demandFlushThreshold = i;
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Writes a 12-byte body behind the length prefix: cacheBlkSize, demandFlushAmount and
			// demandFlushThreshold, in that order.
			int save_offset = xdros.prepareLength();
			xdros.putInt(this.cacheBlkSize);
			xdros.putInt(this.demandFlushAmount);
			xdros.putInt(this.demandFlushThreshold);
			xdros.setLength(save_offset);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// With an 8-byte body only cacheBlkSize and demandFlushAmount are read, and
			// demandFlushThreshold keeps its current value. With a 16-byte body the last 4 bytes
			// are skipped at the end.
			int len = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < len)
			{
				this.cacheBlkSize = xdris.getInt();
			}
			if (xdris.getPosition() < len)
			{
				this.demandFlushAmount = xdris.getInt();
			}
			if (xdris.getPosition() < len)
			{
				this.demandFlushThreshold = xdris.getInt();
			}
			xdris.skip(len - xdris.getPosition());
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator java.io.Serializable(SACacheParamsUpdateDescriptor _obj)
		{
			java.io.Serializable __res;
			__res.__n419d09ce27d40ccf8a2fb2a7 = _obj;
			return __res;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo arg_0, System.Runtime.Serialization.StreamingContext arg_1)
		{
			this.GetObjectData(arg_0, arg_1);
		}
		
		// Deserialization constructor used by the .NET formatter; the ikvm helper restores the
		// fields from info.
		[global::IKVM.Attributes.HideFromJava]
		protected SACacheParamsUpdateDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
