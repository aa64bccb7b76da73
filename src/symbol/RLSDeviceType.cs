/*
 * Holds the integer discriminator that RLSDevice switches on to choose its branch, encoded as one
 * bare XDR int. getValue returns whatever int was decoded or set, whether or not it matches one of
 * the three named codes.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType", 
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	}), SourceFile(null)]
	[Serializable]
	public class RLSDeviceType : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public RLSDeviceType()
		{
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}

		public virtual int getValue()
		{
			return this.value;
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The code is stored without a range check, so RLSDevice must cope with values outside
			// 1 to 3.
			this.value = xdris.getInt();
		}

		public RLSDeviceType(RLSDeviceType rlsdt)
		{
			this.value = rlsdt.value;
		}

		public RLSDeviceType(int i)
		{
			this.value = i;
		}

		public virtual void setValue(int i)
		{
			this.value = i;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.writeObject(this, A_1);
		}
		
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		
		[HideFromJava]
		protected RLSDeviceType(SerializationInfo A_1, StreamingContext A_2)
		{
			Serialization.readObject(this, A_1);
		}

		private int value;

		private const long serialVersionUID = 1L;

		// Each constant equals a case label in RLSDevice's switches. Renumbering one without
		// changing both switches would send the record to the wrong branch.
		public const int RLS_CONTROLLER = 1;

		public const int RLS_DRIVE = 2;

		public const int RLS_ESM = 3;
	}
}
