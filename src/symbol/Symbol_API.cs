/*
 * Defines serializable records that carry LUN mapping lists, transceiver connector and speed
 * codes, lockdown details and lock-key material over an XDR-based RPC channel. Composite records
 * write an int length prefix, then their fields in a fixed order. The position from prepareLength
 * is handed to setLength once the fields are written. Decoding reads that prefix, reads each field
 * only while bytes remain in the span, then skips the rest, so the stream stays aligned after a
 * record with fewer or more fields than this code knows. Nested records such as ReturnCode,
 * LockDownInfo, WrappedLockKey and LockKeyIDRef encode themselves inside the parent's span, while
 * the two code classes write a bare int with no prefix. Every class routes .NET binary
 * serialization through IKVM's serialization helpers.
 */
using System;
using ikvm.runtime;
using java.io;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Response record pairing a ReturnCode with an array of LUNMapping entries; the array stays
	/// null until it is set or decoded.
	/// </summary>
	[global::System.Serializable]
	public class LUNMappings : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.ReturnCodeType
	{
		/// <summary>
		/// Both public constructors leave this non-null unless the copy source or setReturnCode
		/// supplies null, and xdrEncode dereferences it unconditionally.
		/// </summary>
		private global::devmgr.versioned.symbol.ReturnCode returnCode;
		public virtual global::devmgr.versioned.symbol.ReturnCode getReturnCode()
		{
			return this.returnCode;
		}
		
		public virtual void setReturnCode(global::devmgr.versioned.symbol.ReturnCode rc)
		{
			this.returnCode = rc;
		}
		
		/// <summary>
		/// Null and an empty array encode the same way, as a count of 0, but decoding a count of 0
		/// yields an empty array rather than null.
		/// </summary>
		private global::devmgr.versioned.symbol.LUNMapping[] lunMapping;
		public virtual global::devmgr.versioned.symbol.LUNMapping[] getLunMapping()
		{
			return this.lunMapping;
		}
		
		public virtual void setLunMapping(global::devmgr.versioned.symbol.LUNMapping[] lunmarr)
		{
			this.lunMapping = lunmarr;
		}
		
		public LUNMappings()
		{
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
		}
		
		/// <summary>
		/// The ReturnCode is copied, but the new object shares the source's LUNMapping array, so
		/// changes to array elements show through both objects.
		/// </summary>
		public LUNMappings(global::devmgr.versioned.symbol.LUNMappings lunm)
		{
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode(lunm.returnCode);
			this.lunMapping = lunm.lunMapping;
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Keep the position so setLength can fill in the prefix that xdrDecode later reads as
			// the byte count of everything written below.
			int lengthPos = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			// A null array is sent as an empty list, so callers need not allocate one for a
			// response with no mappings.
			int count = (this.lunMapping == null) ? 0 : this.lunMapping.Length;
			xdros.putInt(count);
			int i = 0;
			
			// Every element must be non-null, since each one's xdrEncode is called directly, and
			// elements go out in array order.
			for (; (i < count); i++)
			{
				this.lunMapping[i].xdrEncode(xdros);
			}
			xdros.setLength(lengthPos);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The prefix is read before getPosition is evaluated, so end is measured from just
			// after the prefix: a prefix of 20 read at position 8 leaves position 12 and gives end
			// 32.
			int end = xdris.getInt() + xdris.getPosition();
			
			// A span that ends before this field leaves the default ReturnCode untouched.
			if (xdris.getPosition() < end)
			{
				this.returnCode.xdrDecode(xdris);
			}
			
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// Bounds the count by the bytes left in the span, so a corrupt count cannot drive
				// a huge allocation; with end 32 and position 24, counts 0 through 8 pass and 9
				// throws IllegalArgumentException.
				if (count < 0 || count > (end - xdris.getPosition()))
				{
					throw new global::java.lang.IllegalArgumentException("Invalid LUN mapping count: " + count);
				}
				this.lunMapping = new global::devmgr.versioned.symbol.LUNMapping[count];
				int i = 0;
				
				for (; (i < count); i++)
				{
					// A new array holds only nulls, so each slot gets a fresh LUNMapping before it
					// can decode itself.
					this.lunMapping[i] = new global::devmgr.versioned.symbol.LUNMapping();
					this.lunMapping[i].xdrDecode(xdris);
				}
			}
			// Discards any trailing fields inside the span, leaving the stream at the next record.
			xdris.skip((end - xdris.getPosition()));
		}
		
		private const long serialVersionUID = 1L;
		
		/// <summary>
		/// Lets the record be passed where IKVM's java.io.Serializable is expected, using that
		/// interface's Cast helper.
		/// </summary>
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.LUNMappings _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}
		
		/// <summary>
		/// Stores the object's fields for .NET serialization through IKVM's writeObject; the
		/// protected constructor below reverses it with readObject.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		/// <summary>
		/// Explicit ISerializable entry point forwarding to the protected virtual method, so a
		/// subclass override is what runs.
		/// </summary>
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected LUNMappings(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Wraps a transceiver connector code as a raw int; the constants below name the known codes,
	/// but neither the constructors nor setValue check against them.
	/// </summary>
	[global::System.Serializable]
	public class SFP_CONNECT_TYPE : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int value;
		public SFP_CONNECT_TYPE()
		{
		}
		
		/// <summary>
		/// Writes only the int with no length prefix, so the parent record's field order alone
		/// locates it in the stream.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}
		
		/// <summary>
		/// Reads exactly one four-byte XDR int and accepts any value, including codes above 13.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}
		
		public SFP_CONNECT_TYPE(global::devmgr.versioned.symbol.SFP_CONNECT_TYPE sfpconnecttype)
		{
			this.value = sfpconnecttype.value;
		}
		
		public SFP_CONNECT_TYPE(int i)
		{
			this.value = i;
		}
		
		public virtual int getValue()
		{
			return this.value;
		}
		
		public virtual void setValue(int i)
		{
			this.value = i;
		}
		
		private const long serialVersionUID = 1L;
		
		/// <summary>
		/// Codes run contiguously from 0 to 13, with 0 for an unrecognized connector.
		/// </summary>
		public const int SFP_CONNECT_TYPE_UNKNOWN = 0;
		
		public const int SFP_CONNECT_TYPE_SC = 1;
		
		public const int SFP_CONNECT_TYPE_FCS1CC = 2;
		
		public const int SFP_CONNECT_TYPE_FCS2CC = 3;
		
		public const int SFP_CONNECT_TYPE_BNCorTNC = 4;
		
		public const int SFP_CONNECT_TYPE_FC_COAX = 5;
		
		public const int SFP_CONNECT_TYPE_F_JACK = 6;
		
		public const int SFP_CONNECT_TYPE_LC = 7;
		
		public const int SFP_CONNECT_TYPE_MT_RJ = 8;
		
		public const int SFP_CONNECT_TYPE_MU = 9;
		
		public const int SFP_CONNECT_TYPE_SG = 10;
		
		public const int SFP_CONNECT_TYPE_OPT_PIGTAIL = 11;
		
		public const int SFP_CONNECT_TYPE_HSSDCII = 12;
		
		public const int SFP_CONNECT_TYPE_COP_PIGTAIL = 13;
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.SFP_CONNECT_TYPE _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected SFP_CONNECT_TYPE(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Same bare-int wrapper as the connector code, holding a link speed code instead.
	/// </summary>
	[global::System.Serializable]
	public class SFP_SPEED : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int value;
		public SFP_SPEED()
		{
		}
		
		/// <summary>
		/// Unprefixed like the connector code, so a new field cannot be appended here the way
		/// composite records allow.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}
		
		public SFP_SPEED(global::devmgr.versioned.symbol.SFP_SPEED sfpspeed)
		{
			this.value = sfpspeed.value;
		}
		
		public SFP_SPEED(int i)
		{
			this.value = i;
		}
		
		public virtual int getValue()
		{
			return this.value;
		}
		
		public virtual void setValue(int i)
		{
			this.value = i;
		}
		
		private const long serialVersionUID = 1L;
		
		/// <summary>
		/// Each code equals the gigabit figure in its name, giving 0, 1, 2, 4 and 8 rather than a
		/// contiguous range; 3, 5, 6 and 7 have no name.
		/// </summary>
		public const int SFP_SPEED_TYPE_UNKNOWN = 0;
		
		public const int SFP_SPEED_TYPE_1GIG = 1;
		
		public const int SFP_SPEED_TYPE_2GIG = 2;
		
		public const int SFP_SPEED_TYPE_4GIG = 4;
		
		public const int SFP_SPEED_TYPE_8GIG = 8;
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.SFP_SPEED _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected SFP_SPEED(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Holds a board submodel number and a board identifier string, which default to 0 and null.
	/// </summary>
	[global::System.Serializable]
	public class LockDownInfo : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int boardSubmodelID;
		public virtual int getBoardSubmodelID()
		{
			return this.boardSubmodelID;
		}
		
		public virtual void setBoardSubmodelID(int i)
		{
			this.boardSubmodelID = i;
		}
		
		private string boardID;
		public virtual string getBoardID()
		{
			return this.boardID;
		}
		
		public virtual void setBoardID(string str)
		{
			this.boardID = str;
		}
		
		public LockDownInfo()
		{
		}
		
		/// <summary>
		/// Copies both fields; sharing the string reference has no visible effect because C#
		/// strings are immutable.
		/// </summary>
		public LockDownInfo(global::devmgr.versioned.symbol.LockDownInfo ldi)
		{
			this.boardSubmodelID = ldi.boardSubmodelID;
			this.boardID = ldi.boardID;
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Field order, int then string, must match the order xdrDecode reads them.
			int lengthPos = xdros.prepareLength();
			xdros.putInt(this.boardSubmodelID);
			xdros.putString(this.boardID);
			xdros.setLength(lengthPos);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			
			if (xdris.getPosition() < end)
			{
				this.boardSubmodelID = xdris.getInt();
			}
			
			// A span that ends right after the submodel int leaves boardID as it was, null for a
			// new instance.
			if (xdris.getPosition() < end)
			{
				this.boardID = xdris.getString();
			}
			xdris.skip((end - xdris.getPosition()));
		}
		
		private const long serialVersionUID = 1L;
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.LockDownInfo _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected LockDownInfo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Response record whose LockDownInfo body travels only when the return code's value is 1.
	/// </summary>
	[global::System.Serializable]
	public class LockDownInfoReturned : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.ReturnCodeType
	{
		private global::devmgr.versioned.symbol.ReturnCode returnCode;
		public virtual global::devmgr.versioned.symbol.ReturnCode getReturnCode()
		{
			return this.returnCode;
		}
		
		public virtual void setReturnCode(global::devmgr.versioned.symbol.ReturnCode rc)
		{
			this.returnCode = rc;
		}
		
		private global::devmgr.versioned.symbol.LockDownInfo lockDownInfo;
		public virtual global::devmgr.versioned.symbol.LockDownInfo getLockDownInfo()
		{
			return this.lockDownInfo;
		}
		
		public virtual void setLockDownInfo(global::devmgr.versioned.symbol.LockDownInfo ldi)
		{
			this.lockDownInfo = ldi;
		}
		
		/// <summary>
		/// Both nested objects are created up front because xdrDecode fills them in place instead
		/// of allocating.
		/// </summary>
		public LockDownInfoReturned()
		{
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
			this.lockDownInfo = new global::devmgr.versioned.symbol.LockDownInfo();
		}
		
		/// <summary>
		/// The ReturnCode and LockDownInfo objects are copied through their own copy
		/// constructors, not shared with the source.
		/// </summary>
		public LockDownInfoReturned(global::devmgr.versioned.symbol.LockDownInfoReturned ldir)
		{
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
			this.lockDownInfo = new global::devmgr.versioned.symbol.LockDownInfo();
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode(ldir.returnCode);
			this.lockDownInfo = new global::devmgr.versioned.symbol.LockDownInfo(ldir.lockDownInfo);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthPos = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			// For any other code only the ReturnCode is written, so the length prefix then covers
			// the code alone.
			if (this.returnCode.getValue() == 1)
			{
				this.lockDownInfo.xdrEncode(xdros);
			}
			xdros.setLength(lengthPos);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads the ReturnCode without checking the span first, then tests the same value as
			// xdrEncode so both sides agree on whether the body is present.
			int end = xdris.getInt() + xdris.getPosition();
			this.returnCode.xdrDecode(xdris);
			
			if (this.returnCode.getValue() == 1)
			{
				this.lockDownInfo.xdrDecode(xdris);
			}
			// After a code other than 1, lockDownInfo keeps what it held before, which for a new
			// instance is an empty LockDownInfo.
			xdris.skip((end - xdris.getPosition()));
		}
		
		private const long serialVersionUID = 1L;
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.LockDownInfoReturned _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected LockDownInfoReturned(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Pairs a passphrase byte array with a WrappedLockKey, encoded in that order.
	/// </summary>
	[global::System.Serializable]
	public class LockKeyBlob : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Null after the default constructor until it is set or decoded.
		/// </summary>
		private byte[] passPhrase;
		public virtual byte[] getPassPhrase()
		{
			return this.passPhrase;
		}
		
		public virtual void setPassPhrase(byte[] barr)
		{
			this.passPhrase = barr;
		}
		
		private global::devmgr.versioned.symbol.WrappedLockKey lockKey;
		public virtual global::devmgr.versioned.symbol.WrappedLockKey getLockKey()
		{
			return this.lockKey;
		}
		
		public virtual void setLockKey(global::devmgr.versioned.symbol.WrappedLockKey wlk)
		{
			this.lockKey = wlk;
		}
		
		public LockKeyBlob()
		{
			this.lockKey = new global::devmgr.versioned.symbol.WrappedLockKey();
		}
		
		/// <summary>
		/// The WrappedLockKey is copied, but the byte array is shared, so writing into the array
		/// through one object changes the other.
		/// </summary>
		public LockKeyBlob(global::devmgr.versioned.symbol.LockKeyBlob lkb)
		{
			this.lockKey = new global::devmgr.versioned.symbol.WrappedLockKey();
			this.passPhrase = lkb.passPhrase;
			this.lockKey = new global::devmgr.versioned.symbol.WrappedLockKey(lkb.lockKey);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthPos = xdros.prepareLength();
			// Sent as fixed opaque, which carries no length of its own; xdrDecode reads back
			// exactly 40 bytes here.
			xdros.putFixedOpaque(this.passPhrase, 40);
			this.lockKey.xdrEncode(xdros);
			xdros.setLength(lengthPos);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			
			if (xdris.getPosition() < end)
			{
				this.passPhrase = xdris.getFixedOpaque(40);
			}
			
			// The nested key decodes into the instance the constructor created, so a
			// setLockKey(null) before decoding would fail here.
			if (xdris.getPosition() < end)
			{
				this.lockKey.xdrDecode(xdris);
			}
			xdris.skip((end - xdris.getPosition()));
		}
		
		private const long serialVersionUID = 1L;
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.LockKeyBlob _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected LockKeyBlob(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Carries a key identifier of any length and a wrapped key of fixed length; both arrays start
	/// null.
	/// </summary>
	[global::System.Serializable]
	public class WrappedLockKey : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private byte[] lockKeyID;
		private byte[] wrappedLockKey;
		public WrappedLockKey()
		{
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The identifier goes as variable opaque, which carries its own length, while the
			// wrapped key is fixed at 40 bytes with none.
			int lengthPos = xdros.prepareLength();
			xdros.putVariableOpaque(this.lockKeyID);
			xdros.putFixedOpaque(this.wrappedLockKey, 40);
			xdros.setLength(lengthPos);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			
			if (xdris.getPosition() < end)
			{
				this.lockKeyID = xdris.getVariableOpaque();
			}
			
			// If the span ends after the identifier, wrappedLockKey keeps its previous value.
			if (xdris.getPosition() < end)
			{
				this.wrappedLockKey = xdris.getFixedOpaque(40);
			}
			xdris.skip((end - xdris.getPosition()));
		}
		
		/// <summary>
		/// Shares both arrays with the source rather than cloning them.
		/// </summary>
		public WrappedLockKey(global::devmgr.versioned.symbol.WrappedLockKey wlk)
		{
			this.lockKeyID = wlk.lockKeyID;
			this.wrappedLockKey = wlk.wrappedLockKey;
		}
		
		/// <summary>
		/// Getters return the internal arrays, so callers that modify them change this record
		/// directly.
		/// </summary>
		public virtual byte[] getLockKeyID()
		{
			return this.lockKeyID;
		}
		
		public virtual void setLockKeyID(byte[] barr)
		{
			this.lockKeyID = barr;
		}
		
		public virtual byte[] getWrappedLockKey()
		{
			return this.wrappedLockKey;
		}
		
		public virtual void setWrappedLockKey(byte[] barr)
		{
			this.wrappedLockKey = barr;
		}
		
		private const long serialVersionUID = 1L;
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.WrappedLockKey _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected WrappedLockKey(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Associates a LockKeyIDRef with a variable-length key identifier.
	/// </summary>
	[global::System.Serializable]
	public class LockKeyID : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private global::devmgr.versioned.symbol.LockKeyIDRef lockKeyIDRef;
		public virtual global::devmgr.versioned.symbol.LockKeyIDRef getLockKeyIDRef()
		{
			return this.lockKeyIDRef;
		}
		
		public virtual void setLockKeyIDRef(global::devmgr.versioned.symbol.LockKeyIDRef lkidr)
		{
			this.lockKeyIDRef = lkidr;
		}
		
		private byte[] lockKeyID;
		public virtual byte[] getLockKeyID()
		{
			return this.lockKeyID;
		}
		
		public virtual void setLockKeyID(byte[] barr)
		{
			this.lockKeyID = barr;
		}
		
		/// <summary>
		/// The ref object exists from construction so xdrDecode can decode into it; lockKeyID
		/// starts null.
		/// </summary>
		public LockKeyID()
		{
			this.lockKeyIDRef = new global::devmgr.versioned.symbol.LockKeyIDRef();
		}
		
		/// <summary>
		/// The ref object is copied; the identifier array is shared with the source.
		/// </summary>
		public LockKeyID(global::devmgr.versioned.symbol.LockKeyID lkid)
		{
			this.lockKeyIDRef = new global::devmgr.versioned.symbol.LockKeyIDRef();
			this.lockKeyIDRef = new global::devmgr.versioned.symbol.LockKeyIDRef(lkid.lockKeyIDRef);
			this.lockKeyID = lkid.lockKeyID;
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Ref first, then identifier; xdrDecode relies on the same order.
			int lengthPos = xdros.prepareLength();
			this.lockKeyIDRef.xdrEncode(xdros);
			xdros.putVariableOpaque(this.lockKeyID);
			xdros.setLength(lengthPos);
		}
		
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			
			if (xdris.getPosition() < end)
			{
				this.lockKeyIDRef.xdrDecode(xdris);
			}
			
			// If the span holds only the ref, lockKeyID stays null for a new instance.
			if (xdris.getPosition() < end)
			{
				this.lockKeyID = xdris.getVariableOpaque();
			}
			// Skips any bytes the two known fields did not consume, so the next record starts at
			// end.
			xdris.skip((end - xdris.getPosition()));
		}
		
		private const long serialVersionUID = 1L;
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.LockKeyID _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		/// <summary>
		/// Restores fields through IKVM's readObject; this constructor creates no LockKeyIDRef
		/// itself, so that field comes only from the stored data.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected LockKeyID(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
