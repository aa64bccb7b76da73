/*
 * Holds a ReturnCode and an array of MgmtClientRecord values and moves them to and from an XDR
 * stream as one length-prefixed record. xdrEncode writes the return code, then an element count,
 * then each record in order. xdrDecode reads them back in the same order and checks each step
 * against the record's end, so a shorter record keeps its defaults and any extra trailing bytes
 * are skipped.
 */
using System;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	/// <summary>XDR class file.
	/// </summary>
	[Serializable]
	public class MgmtClientRecordReadResult : SYMbolAPIConstants, XDRType
	{
		
		// structure definition:
		//   structure MgmtClientRecordReadResult {
		private ReturnCode retCode;
		private MgmtClientRecord[] records;
		
		// default constructor
		public MgmtClientRecordReadResult()
		{
			// Created up front so xdrEncode and xdrDecode can call into it without a null check.
			retCode = new ReturnCode();
		}
		
		// construct from another instance
		public MgmtClientRecordReadResult(MgmtClientRecordReadResult mcrrr)
		{
			retCode = new ReturnCode();
			// Copies the source's ReturnCode; the array is still shared, so changes to its
			// elements show in both instances.
			retCode = new ReturnCode(mcrrr.retCode);
			records = mcrrr.records;
		}
		
		public virtual ReturnCode getRetCode()
		{
			return retCode;
		}
		
		public virtual void  setRetCode(ReturnCode rc)
		{
			retCode = rc;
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
			retCode.xdrEncode(xdros);
			// A null array is written as count 0, so after decoding it comes back as an empty
			// array rather than null.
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
			// The record's end is the prefix value plus the position just after the prefix; each
			// field is read only while the position is still before this end.
			int decodeLength = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < decodeLength)
			{
				retCode.xdrDecode(xdris);
			}
			if (xdris.getPosition() < decodeLength)
			{
				int __records_length = xdris.getInt();
				// Rejects a count larger than the bytes left before any array is allocated; for
				// example, end 100, position 60 and count 50 throws, since 50 > 40.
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
			// Moves to the record end, passing over any fields this reader doesn't know about.
			xdris.skip(decodeLength - xdris.getPosition());
		}
		const long serialVersionUID = 1;
	}
}
