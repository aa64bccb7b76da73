/*
 * Declares one accessor returning a ReturnCode for the implementing object.
 */
using IKVM.Attributes;
using devmgr.versioned.symbol;
using ikvm.@internal;


namespace devmgr.versioned.symbol
{
	[SourceFile(null)]
	public interface ReturnCodeType
	{
		ReturnCode getReturnCode();
	}
}
