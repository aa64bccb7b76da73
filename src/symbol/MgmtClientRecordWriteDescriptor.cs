/*
 * Carries an array of MgmtClientRecord values and moves it to and from an XDR stream as a
 * length-prefixed record holding an element count followed by each record in order. It uses the
 * same count, bounds check and end-skip steps as MgmtClientRecordReadResult, but has no return
 * code.
 */
using System;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	/// This file structure describes the records contained
    /// within the Mgmt Client Record
	[Serializable]
	public class MgmtClientRecordWriteDescriptor:SYMbolAPIConstants, XDRType
	{
		
		// structure definition:
		//   structure MgmtClientRecordWriteDescriptor {
		private MgmtClientRecord[] records;
		
		// default constructor
		public MgmtClientRecordWriteDescriptor()
		{
		}
		
		// construct from another instance
		public MgmtClientRecordWriteDescriptor(MgmtClientRecordWriteDescriptor mcrwd)
		{
			// Shares the source's array rather than copying it.
			records = mcrwd.records;
		}
		
		public virtual MgmtClientRecord[] getRecords()
		{
			return records;
		}
		
		public virtual void  setRecords(MgmtClientRecord[] mcrarr)
		{
			records = mcrarr;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void  xdrEncode(XDROutputStream xdros)
		{
			int encodeStart = xdros.prepareLength();
			// Null is sent as count 0; the elements themselves must be non-null, since each one is
			// encoded directly.
			int __records_count = (records != null) ? records.Length : 0;
			xdros.putInt(__records_count);
			for (int __i = 0; __i < __records_count; __i++)
			{
				records[__i].xdrEncode(xdros);
			}
			xdros.setLength(encodeStart);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void  xdrDecode(XDRInputStream xdris)
		{
			int decodeLength = xdris.getInt() + xdris.getPosition();
			// A record of length zero leaves records as it was, which may still be null.
			if (xdris.getPosition() < decodeLength)
			{
				int __records_length = xdris.getInt();
				// Checked before allocating, so a bad count can't size an array beyond the bytes
				// left; for example, 10 bytes left and a count of 11 throws.
				if (__records_length > decodeLength - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
				}
				records = new MgmtClientRecord[__records_length];
				for (int __i1 = 0; __i1 < __records_length; __i1++)
				{
					records[__i1] = new MgmtClientRecord();
					records[__i1].xdrDecode(xdris);
				}
			}
			// Lands exactly on the record end, whatever the records consumed.
			xdris.skip(decodeLength - xdris.getPosition());
		}
		const long serialVersionUID = 1;
	}
}
