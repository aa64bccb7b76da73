/*
 * Wraps one integer status code, whose known values are the ESM_STAT_ constants, and writes it to
 * or reads it from XDR streams as a single int. Unlike the composite records it has no length
 * prefix, so encoder and decoder must agree on exactly one four-byte int.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable]
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[SourceFile(null)]
	public class ESMStatus : System.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Starts at 0, which matches none of the ESM_STAT_ constants, until a constructor,
		// setValue or xdrDecode sets it.
		private int value;
		private const long serialVersionUID = 1L;
		public const int ESM_STAT_OPTIMAL = 1;
		public const int ESM_STAT_FAILED = 2;
		public const int ESM_STAT_REMOVED = 3;
		public const int ESM_STAT_UNKNOWN = 4;
		public const int ESM_STAT_UNSUPPORTED = 5;
		public const int ESM_STAT_UNCERTIFIED = 6;
		/// <summary>Construct a new object.</summary>
		public ESMStatus()
		{
		}
		
		/// <summary>Construct an object that is a copy of another object.</summary>
		public ESMStatus(ESMStatus esms)
		{
			value = esms.value;
		}
		
		public ESMStatus(int i)
		{
			// Accepts any int without checking it against the constants.
			value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void  setValue(int i)
		{
			value = i;
		}
		
		/// <summary>Encode this object onto a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		
		/// <summary>Decode this object off of a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// Overwrites the value with the next int; codes outside the known constants are not
			// rejected.
			value = xdris.getInt();
		}
		
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Hands the fields to IKVM's serializer; the explicit ISerializable method below
			// forwards here so subclasses can override this one.
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void  System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected ESMStatus(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
