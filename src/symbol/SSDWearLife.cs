/*
 * Describes SSD wear with two ints and a support flag, sent over XDR in a length-framed record:
 * xdrEncode reserves the length with prepareLength and fills it with setLength once the three
 * fields are written. xdrDecode reads each field only while the position is before the record's
 * end. A record with fewer fields leaves the rest unchanged, and one with more has the surplus
 * skipped. The percent values are plain ints, and nothing checks their range.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class SSDWearLife : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SSDWearLife()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			// The order, two ints then the flag, is what xdrDecode expects; inserting a field
			// between them would shift every later read on the receiving side.
			xdros.putInt(this.averageEraseCountPercent);
			xdros.putInt(this.spareBlocksRemainingPercent);
			xdros.putBoolean(this.isWearLifeMonitoringSupported);
			xdros.setLength(num);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt takes the length word first, so num is the end of this record; a 12-byte body
			// holds all three four-byte XDR items.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.averageEraseCountPercent = xdris.getInt();
			}
			// With a length of 4, only averageEraseCountPercent is read. This check then fails,
			// and both later fields keep their prior values, which are 0 and false on a fresh
			// instance.
			if (xdris.getPosition() < num)
			{
				this.spareBlocksRemainingPercent = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.isWearLifeMonitoringSupported = xdris.getBoolean();
			}
			// Jumps over bytes the three reads did not consume, such as 4 extra bytes in a 16-byte
			// record, so the next record starts correctly.
			xdris.skip(num - xdris.getPosition());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SSDWearLife(global::devmgr.versioned.symbol.SSDWearLife ssdwl)
		{
			// Copies all three fields; a null source throws NullReferenceException.
			this.averageEraseCountPercent = ssdwl.averageEraseCountPercent;
			this.spareBlocksRemainingPercent = ssdwl.spareBlocksRemainingPercent;
			this.isWearLifeMonitoringSupported = ssdwl.isWearLifeMonitoringSupported;
		}

		public virtual int getAverageEraseCountPercent()
		{
			return this.averageEraseCountPercent;
		}

		public virtual void setAverageEraseCountPercent(int i)
		{
			this.averageEraseCountPercent = i;
		}

		public virtual int getSpareBlocksRemainingPercent()
		{
			return this.spareBlocksRemainingPercent;
		}

		public virtual void setSpareBlocksRemainingPercent(int i)
		{
			this.spareBlocksRemainingPercent = i;
		}

		public virtual bool getIsWearLifeMonitoringSupported()
		{
			return this.isWearLifeMonitoringSupported;
		}

		public virtual void setIsWearLifeMonitoringSupported(bool b)
		{
			this.isWearLifeMonitoringSupported = b;
		}

		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.SSDWearLife _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SSDWearLife(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		private int averageEraseCountPercent;

		private int spareBlocksRemainingPercent;

		private bool isWearLifeMonitoringSupported;

		private const long serialVersionUID = 1L;
	}
}
