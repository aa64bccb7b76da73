/*
 * Carries a return code and, when that code's value is 1, an array of IbIocAttributes, and moves
 * both through a length-prefixed XDR record. xdrEncode writes the code first, then the count and
 * elements only for value 1; xdrDecode reads them the same way and skips any bytes of the record
 * left unread.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class IbIocAttributesReturned : Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, ReturnCodeType
	{
		public IbIocAttributesReturned()
		{
			this.returnCode = new ReturnCode();
		}

		public IbIocAttributesReturned(IbIocAttributesReturned iiar)
		{
			returnCode = new ReturnCode();
			returnCode = new ReturnCode(iiar.returnCode);
			iocAttributes = iiar.iocAttributes;
		}

		public virtual ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc)
		{
			returnCode = rc;
		}

		public virtual IbIocAttributes[] getIocAttributes()
		{
			return iocAttributes;
		}

		public virtual void setIocAttributes(IbIocAttributes[] iiaarr)
		{
			iocAttributes = iiaarr;
		}

		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int xdrLength = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// Any other code value writes nothing after the code, so no array is sent even if one
			// is set; a null array at value 1 is sent as count 0.
			if (returnCode.getValue() == 1)
			{
				int array_len_iocAttributes = iocAttributes != null ? iocAttributes.Length : 0;
				xdros.putInt(array_len_iocAttributes);
				for (int i = 0; i < array_len_iocAttributes; i++)
				{
					iocAttributes[i].xdrEncode(xdros);
				}
			}
			xdros.setLength(xdrLength);
		}

		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int endPos = xdris.getInt() + xdris.getPosition();
			returnCode.xdrDecode(xdris);
			if (returnCode.getValue() == 1)
			{
				int __array_len_iocAttributes = xdris.getInt();
				// A count larger than the bytes left in the record is refused before the array is
				// allocated; for example, a count of 1000 with 40 bytes remaining throws.
				if (__array_len_iocAttributes > endPos - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
				}
				iocAttributes = new IbIocAttributes[__array_len_iocAttributes];
				for (int i = 0; i < __array_len_iocAttributes; i++)
				{
					iocAttributes[i] = new IbIocAttributes();
					iocAttributes[i].xdrDecode(xdris);
				}
			}
			xdris.skip(endPos - xdris.getPosition());
		}

		private ReturnCode returnCode;
		private IbIocAttributes[] iocAttributes;
		private const long serialVersionUID = 1L;
	}
}
